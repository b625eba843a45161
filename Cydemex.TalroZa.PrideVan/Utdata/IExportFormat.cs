/*
 * Describes one export format as settable properties: an enumCydemexStiExportFormat value, an
 * enumPrepareReport setting, an integer FormatID, a separate UniqueID, and display texts.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Utdata
{
    /// <summary>
    /// Export format interface.
    /// </summary>
    public interface IExportFormat
    {
        string Description { get; set; }
        enumCydemexStiExportFormat Format { get; set; }
        int FormatID { get; set; }
        string FormatTxt { get; set; }
        string FormatTxtFullName { get; set; }
        enumPrepareReport PrepareReport { get; set; }
        int UniqueID { get; set; }
    }
}
