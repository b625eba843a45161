/*
 * Declares a handler for INod trees and a file grid, FilGridData. Members taking mappID or
 * foralderMappID identify nodes by int. SkapaMapp, FlyttaMapp and HamtaArkiv return an INod,
 * HamtaFil returns an INerladdning and HamtaMenyer returns an IMappMenyVal.
 */
using System;
using Cydemex.TalroZa.PrideVan.Transport;

namespace Cydemex.TalroZa.PrideVan.DokumentLagring
{
    /// <summary>
    /// Förvaltare för modulen Dokumntlagring f_sDokumentlagring
    /// </summary>
    public interface IFoArkiv
    {
        GridDataPackage FilGridData { get; }
 
        void BytNamnMapp(int mappID, string NyttNamn);

        void DeleteFil(Object id);

        void FilSortColumn(Int32 id);

        INod FlyttaMapp(int mappID, int nyForalderMappID);

        INod HamtaArkiv();

        INerladdning HamtaFil();

        IMappMenyVal HamtaMenyer();

        void KatalogNodeSelected(int id);

        INod SkapaMapp(int foralderMappID);

        INod SkapaMapp(int foralderMappID, string NyttNamn);

        void SpecialEvent(string tag, Int32 id);

        void TaBortMapp(int mappID);
    }
}
