using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Implicit values 0 to 2; atIngen is 0 and so the default.
    /// </summary>
    [ComVisible(true)]
    public enum EnumAnvandareTyp
    {
        /// <summary>
        /// Ingen typ har angetts
        /// </summary>
        atIngen,

        /// <summary>
        /// Användare
        /// </summary>
        atAnvandare,

        /// <summary>
        /// Person
        /// </summary>
        atPerson
    }
}
