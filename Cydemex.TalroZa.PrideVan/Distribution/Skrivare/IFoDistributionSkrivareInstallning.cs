/*
 * Declares the same members as IFoSkrivareAdministration: grid and input packages, edit, save,
 * delete, cancel, sort and PostBack, and the check, report and text for printers that are not
 * installed locally. It is exposed as IFoDistributionKalla.FoDistributionPrinterInstallning.
 */
using System;
using Cydemex.TalroZa.PrideVan.Transport;
namespace Cydemex.TalroZa.PrideVan.Distribution.Skrivare
{
    public interface IFoDistributionSkrivareInstallning
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }

        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        void PostBack(object line);

        void Save(Object line);

        void Sort(int index);

        bool HasNotLocallyInstalledPrinters();

        void ReportHasNotLocallyInstalledPrinters();

        string GetLocalPrintersMissingInformationText();
    }
}
