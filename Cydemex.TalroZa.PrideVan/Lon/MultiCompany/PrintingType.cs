/*
 * COM-visible selection of KuAndSummary (0), OnlySummary (1) or OnlyKu (2), so an unset field
 * defaults to KuAndSummary.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("63EA5668-3D0E-4747-83BD-04E7C49D91C3")]
    public enum PrintingType
    {
        KuAndSummary,
        OnlySummary,
        OnlyKu
    }
}
