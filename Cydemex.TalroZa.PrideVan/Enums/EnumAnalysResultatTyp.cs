/*
 * COM-visible analysis result kinds; the value 2 is skipped, so earPersonStatus is 3.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumAnalysResultatTyp
    {
        earStatus = 0,
        earTransar = 1,
        earPersonStatus = 3,
        earAttest = 4
    }
}
