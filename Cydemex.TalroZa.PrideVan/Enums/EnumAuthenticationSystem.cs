/*
 * COM-visible system ids, TalroZa 1 and TalroZaMobile 2; no member is zero.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumAuthenticationSystem
    {
        TalroZa = 1,
        TalroZaMobile = 2
    }

    
}
