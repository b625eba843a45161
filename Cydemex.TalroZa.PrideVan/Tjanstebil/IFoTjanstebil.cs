/*
 * Declares the contract for car records, which returns DataTable and DataSet results. SaveCar and
 * EditCar take their dates as strings, while CheckExtraCar takes a DateTime.
 */
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Tjanstebil
{
    public interface IFoTjanstebil
    {
        bool HasWriteAccess { get; }
        DataTable PopulateTable(bool getAll);
        DataTable GetAllCars();
        DataSet ReturnCarView(int carId);
        DataSet CheckOverlaps(int carId);
        DataTable FilterCarsByDate();
        /// <summary>
        /// SaveCar, EditCar and RemoveConnection all take the same integer lopNr.
        /// </summary>
        void SaveCar(int carMeterReading, string carSelected, string carType, string validFrom, string validThrough, double carBenefitValue, string carNotes, int lopNr, bool extraCar);
        void EditCar(int meterReading, string usedFrom, string usedUntil, string notes, string payedfuel, int lopNr, double benefitValue, string initialUsedFrom);
        /// <summary>
        /// ignoreSave defaults to false when callers omit it.
        /// </summary>
        List<System.DateTime> CheckDateTime(string fromDate, string toDate, bool ignoreSave = false);
        void RemoveConnection(int lopNr);
        bool CheckExtraCar(int carId, System.DateTime usedFrom);
    }
}
