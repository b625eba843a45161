using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum av samtliga tillgängliga lönetyper som finns angivnat i Arbetsgivarintyg.
    /// </summary>
    public enum EnumArbetsgivarintygLon
    {
        /// <summary>
        /// Manadslon is 0 and therefore the default.
        /// </summary>
        Manadslon = 0,
        Veckolon = 1,
        Dagslon = 2,
        Timlon = 3
    }
}
