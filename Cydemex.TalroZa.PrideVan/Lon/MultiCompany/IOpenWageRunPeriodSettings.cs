/*
 * COM-visible settings exposing one read-only general message string.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("176A53AD-57F3-4485-8E2B-8B8437E159C1")]
    public interface IOpenWageRunPeriodSettings
    {
        string GeneralMessage { get; }
    }
}
