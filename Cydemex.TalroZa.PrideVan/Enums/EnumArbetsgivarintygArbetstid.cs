using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum av samtliga tillgängliga arbetstider som finns angivnat i Arbetsgivarintyg.
    /// </summary>
    public enum EnumArbetsgivarintygArbetstid
    {
        /// <summary>
        /// Heltid is 0 and therefore the default.
        /// </summary>
        Heltid = 0,
        Deltid = 1,
        Varierande = 2
    }
}
