/*
 * Declares the handler reached through IFoDistribution.FoDistrKalla. It holds four child handlers,
 * for Disklagring, Dokumentlank, Epost and Skrivare settings, each behind a get-only property.
 * Like its siblings it offers grid and input packages with edit, save, delete, cancel and sort
 * actions, plus SpecialEvent, PostBack and a reset that also clears data.
 */
using Cydemex.TalroZa.PrideVan.Distribution.Disklagring;
using Cydemex.TalroZa.PrideVan.Distribution.Epost;
using Cydemex.TalroZa.PrideVan.Distribution.Dokumentlank;
using Cydemex.TalroZa.PrideVan.Distribution.Skrivare;
using Cydemex.TalroZa.PrideVan.Transport;
using System;


namespace Cydemex.TalroZa.PrideVan.Distribution.Kalla
{
    public interface IFoDistributionKalla
    {
        /// <summary>
        /// The two getters give different views: the data info adds integer keys and an export
        /// format to the name that both carry.
        /// </summary>
        IAktivDistributionKallaDataInfo HamtaAktivDistributionKallaDataInfo();
        
        IAktivDistributionKallaInfo HamtaAktivDistributionKallaInfo();

        Cydemex.TalroZa.PrideVan.Distribution.Disklagring.IFoDistributionDisklagring FoDistributionDisklagring { get;}

        Cydemex.TalroZa.PrideVan.Distribution.Dokumentlank.IFoDistributionDokumentLank FoDistributionDokumentLank { get;}

        Cydemex.TalroZa.PrideVan.Distribution.Epost.IFoDistributionEpost FoDistributionEpost { get;}

        IFoDistributionSkrivareInstallning FoDistributionPrinterInstallning { get; }

        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }

        void ResetKallorAndClearData();

        void Cancel();

        void Delete(Object id);

        void Edit(int id);

        void Save(Object line);

        void Sort(Int32 id);

        void SpecialEvent(string tag, Int32 id);

        void PostBack(object line);
    }
}
