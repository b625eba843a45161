/*
 * Declares a settable active period: two DateTime bounds, an EnumTidRegistreringPeriodTyp and two
 * bool flags.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using System;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering
{
    public interface IAktivPeriodInfo
    {
        DateTime AktivtFranDatum { get; set; }
        DateTime AktivtTillDatum { get; set; }
        EnumTidRegistreringPeriodTyp AktivPeriodTyp { get; set; }
        bool ReportDoneStartPage { get; set; }
        bool WorkRuleExists { get; set; }
    }
}
