using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum av samtliga tillgängliga anldningar som finns angivnat i Arbetsgivarintyg.
    /// </summary>
    public enum EnumArbetsgivarintygAnstallningsform
    {
        /// <summary>
        /// Tillsvidare is 0 and therefore the default form.
        /// </summary>
        Tillsvidare = 0,
        Provanstallning = 1,
        Intermittent= 2,
        Tidsbegransad= 3
    }
}
