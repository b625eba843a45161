using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enumerator till parametern AutoClose som används vid konfigureringen av enklicensprogram, tex KorStart.
    /// </summary>
    [ComVisible(true)]
    public enum EnumAutoClose
    {
        /// <summary>
        /// Klientens fönster av TalroZa kan startas.
        /// </summary>
        eacNever,

        /// <summary>
        /// Klientens fönster av TalroZa stängs alltid ner.
        /// </summary>
        eacAlways,

        /// <summary>
        /// Klientens fönster av TalroZa stängs ner om klienten är igång.
        /// </summary>
        eacWhenTalroZa,

        /// <summary>
        /// Klientens fönster av TalroZa stängs ner om CydemexEntre är igång.
        /// </summary>
        eacWhenCydemexEntre,
    }
}
