using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum av samtliga tillgängliga anledningar som finnas angivnat i Arbetsgivarintyg.
    /// </summary>
    public enum EnumArbetsgivarintygAnledning
    {
        /// <summary>
        /// None is 0, so a default value gives no reason.
        /// </summary>
        None = 0,
        Arbetsbrist = 1,
        EgenBegaran = 2,
        Tidsbegransad = 3,
        AnnanOrsak = 4
    }
}
