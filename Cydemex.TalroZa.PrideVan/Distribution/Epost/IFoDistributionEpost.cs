/*
 * Declares a handler with grid and input packages, edit, save, delete, cancel and sort actions,
 * and two read-only integer keys, LopNrInstallning and LopNrFormat.
 */
using System;
using Cydemex.TalroZa.PrideVan.Transport;
namespace Cydemex.TalroZa.PrideVan.Distribution.Epost
{
    public interface IFoDistributionEpost
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }

        int LopNrInstallning { get; }

        int LopNrFormat { get; }

        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        void Save(Object line);

        void Sort(int index);
    }
}
