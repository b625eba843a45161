using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum av samtliga tillgängliga lönetilläggstyper som finns angivnat i Arbetsgivarintyg.
    /// </summary>
    public enum EnumArbetsgivarintygLonetillaggsTyp
    {
        /// <summary>
        /// Inget is 0, so a default value means no supplement; the others run from 1 to 8.
        /// </summary>
        Inget = 0,
        Sjuklon = 1,
        Overtidstillagg = 2,
        Mertid = 3,
        Jour = 4,
        OB = 5,
        AndraFormaner = 6,
        Lonetillagg = 7,
        Semesterersattning = 8
    }
}
