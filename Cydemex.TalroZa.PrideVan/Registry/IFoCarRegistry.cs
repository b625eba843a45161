/*
 * Declares car-register operations that return System.Data tables and sets, a write-access flag,
 * and connection checks by car id. Cars reach AddCar and EditCar as object, so the compiler checks
 * nothing about their type.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Registry
{
    /// <summary>
    /// Denna modul ansvarar för hantering av register som gäller för alla företag
    /// </summary>
    public interface IFoCarRegistry
    {
        bool HasWriteAccess { get; }

        /// <summary>
        /// employeeID is a double, so callers pass employee numbers without converting them to int.
        /// </summary>
        int GetPID(double employeeID);

        System.Data.DataTable FilterCarsByCurrentUser();

        System.Data.DataTable PopulateTable();

        System.Data.DataTable GetEmployees();

        System.Data.DataSet ReturnCarView(int carId);

        void AddCar(object car);

        void EditCar(object car);

        void RemoveConnection(int carId);

        bool CheckIfConnected(int carID);

        bool CheckIfConnectedInFuture(int carID);

        System.Data.DataTable GetConnections(string regNr);

        bool CarBenefitIntegrationIsActive();
    }
}
