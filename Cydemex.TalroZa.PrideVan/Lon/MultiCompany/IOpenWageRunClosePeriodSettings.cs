/*
 * COM-visible settings exposing one read-only allowCloseEmpty flag.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("60274388-83C0-4A44-B03F-AE9015D41DC4")]
    public interface IOpenWageRunClosePeriodSettings
    {
        bool allowCloseEmpty { get; }
    }
}
