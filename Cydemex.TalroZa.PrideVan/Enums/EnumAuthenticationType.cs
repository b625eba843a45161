/*
 * COM-visible authentication kinds, Password 1 and WindowsUser 2; no member is zero.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumAuthenticationType
    {
        Password = 1,
        WindowsUser = 2
    }
}
