/*
 * COM-visible system enum with a fixed Guid; its values match those of EnumAuthenticationSystem.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    [Guid("A4BF57F5-3BF5-4946-9E5A-A6AFB519C461")]
    public enum EnumCydemexSystem
    {
        TalroZa = 1,
        TalroZaMobile = 2
    }
}
