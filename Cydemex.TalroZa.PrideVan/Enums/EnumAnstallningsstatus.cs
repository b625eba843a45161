using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Implicit values 0 to 3 follow declaration order; asOdefinierad, at 0, is the default.
    /// </summary>
    [ComVisible(true)]
    public enum EnumAnstallningsstatus
    {
        /// <summary>
        /// Finns ingen status angiven från APS2
        /// </summary>
        asOdefinierad,

        /// <summary>
        /// Representerar status = A
        /// </summary>
        asAktiv,

        /// <summary>
        /// Representerar status = E
        /// </summary>
        asVilande,

        /// <summary>
        /// Representerar status = F
        /// </summary>
        asAvslutad
    }
}
