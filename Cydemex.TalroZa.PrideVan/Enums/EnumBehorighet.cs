using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Hanterar behörighetsnivå i Cydemex produkterna
    /// </summary>
    [ComVisible(true)]
    public enum EnumBehorighet
    {
        /// <summary>
        /// Ledande typ i senare uppräkningar
        /// </summary>
        bIngen,

        /// <summary>
        /// Högsta typ i senare uppräkningar
        /// </summary>
        bFullBehorighet
    }
}
