/*
 * Declares a handler with grid and input packages and edit, save, delete, cancel and sort actions.
 * SparaVal takes a chosen id, and permission checks against EnumProgramBehorighet can be made per
 * application id.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;
namespace Cydemex.TalroZa.PrideVan.Distribution.Dokumentlank
{
    public interface IFoDistributionDokumentLank
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get;}

        void SparaVal(int id);

        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        void Save(Object line);

        void Sort(int index);

        bool HarBehorighet(EnumProgramBehorighet test);

        bool HarBehorighet(int ApplID, EnumProgramBehorighet test);

        EnumProgramBehorighet HamtaBehorighet(int ApplID);
    }
}
