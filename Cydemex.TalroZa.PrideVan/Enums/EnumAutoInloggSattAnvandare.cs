using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Styr hur en Windows användare ska identifieras. Via Windows login eller TalroZa login.
    /// </summary>
    [ComVisible(true)]
    public enum EnumAutoInloggSattAnvandare
    {
        /// <summary>
        /// Används Anvandare i TalroZa login.
        /// </summary>
        aisaTalroZa,

        /// <summary>
        /// Används Anvandare i Windows login.
        /// </summary>
        aisaWindows,
    }
}
