/*
 * Declares the top of a handler tree. Besides its own grid and input packages and its edit, save,
 * delete, cancel and sort actions, it exposes child handlers for Kalla, Logg and scheduled tasks,
 * so callers reach those handlers through this object. It also returns a DataSet report and builds
 * an e-mail DataTable from a subject, a body and a file name.
 */
using System;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Distribution
{
    /// <summary>
    /// Vyhanterare för skärmen Distributionsgrupper
    /// </summary>
    public interface IFoDistribution
    {
        IAktivDistributionInfo HamtaAktivDistributionInfo();

        /// <summary>
        /// FoDistrKalla, FoLogg and FoScheduler are get-only, so callers cannot replace the child
        /// handlers through this interface.
        /// </summary>
        Cydemex.TalroZa.PrideVan.Distribution.Kalla.IFoDistributionKalla FoDistrKalla { get; }

        Cydemex.TalroZa.PrideVan.Distribution.Logg.IFoDistributionLogg FoLogg { get; }

        Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade.IFoScheduledTask FoScheduler { get; }



        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }
        
        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }
        
        DataSet HamtaDistributionsGrupperRapport();

        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        int CreateNonPersistantDistribution(String Namn, String Distributionsbegrepp);

        void Save(Object line);

        void Sort(int index);

        void SpecialEvent(string tag, Int32 id);

        DataTable NonStaticCreateEmailText(string subject, string body, string filename);
    }
}
