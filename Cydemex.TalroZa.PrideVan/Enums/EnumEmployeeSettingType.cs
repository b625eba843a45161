/*
 * COM-visible employee setting kinds; PayrollSettings, with the value 1, is the only member.
 */
using System.Runtime.InteropServices;


namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumEmployeeSettingType
    {
        PayrollSettings = 1,
    }
}
