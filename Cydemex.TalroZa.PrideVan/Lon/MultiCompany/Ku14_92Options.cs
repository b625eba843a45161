/*
 * COM-visible option enum in which NoneSelected is 0, the default of an unset field, and A to F
 * follow as 1 to 6.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("ED9501E4-0C47-4FF1-B85B-A073630018BF")]
	public enum Ku14_92Options
    {
        NoneSelected,
        A,
        B,
        C,
        D,
        E,
        F
    }
}
