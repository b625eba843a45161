/*
 * COM-visible duration choice in which NotSelected is 0 and the default, followed by SixMonths,
 * SixToTwelveMonths and TwelveMonths as 1 to 3.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("F2AE46A0-E7A2-4E96-B61E-3DDE3B9F98E1")]
    public enum WorkAbroad
    {
        NotSelected,
        SixMonths,
        SixToTwelveMonths,
        TwelveMonths
    }
}
