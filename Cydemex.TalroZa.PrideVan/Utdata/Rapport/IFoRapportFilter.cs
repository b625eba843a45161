/*
 * Exposes read-only report filter state, the available IExportFormat array with a settable
 * selection, and the same ReleaseReferences(bool recursive) signature as IFoRapportDesign.
 */
using Cydemex.TalroZa.PrideVan.Utdata.Rapport;

namespace Cydemex.TalroZa.PrideVan.Utdata.Rapport
{
    public interface IFoRapportFilter
    {
        string CurrentFilterName { get; }

        IExportFormat[] ExportFormats { get; }

        bool HasFilters { get; }

        IExportFormat SelectedExportFormat { get; set; }

        int UtdataID { get; }

        void ReleaseReferences(bool recursive);

    }
}
