/*
 * Declares a grid-and-input handler with edit, save, delete, cancel, sort and PostBack actions,
 * plus a check, a report call and a message text for printers that are not installed locally.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Distribution.Disklagring
{
    /// <summary>
    /// Förvaltare för Skrivarehantering
    /// </summary>
    public interface IFoSkrivareAdministration
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        // detta blir tillgängliga skrivare
        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }
 
        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        void Save(Object line);

        void Sort(int index);

        void PostBack(object line);

        bool HasNotLocallyInstalledPrinters();

        void ReportHasNotLocallyInstalledPrinters();

        string GetLocalPrintersMissingInformationText();
    }
}
