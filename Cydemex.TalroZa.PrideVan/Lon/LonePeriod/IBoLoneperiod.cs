/*
 * Read-only view of a salary period. It holds two from/to date pairs, one plain and one with the
 * Avrakning suffix, plus a payment date, the string PeriodID and a status. It also carries a
 * journal number, the owning payment group object, an AutomatSkapad flag and LopNrUtbTyp.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Globalt.Utbetalningsgrupp;

namespace Cydemex.TalroZa.PrideVan.Lon.LonePeriod
{
    public interface IBoLoneperiod
    {
        DateTime Frandatum { get; }

        DateTime FranDatumAvrakning { get; }

        DateTime Tilldatum { get; }

        DateTime TillDatumAvrakning { get; }

        DateTime Utbetalningsdatum { get; }

        string PeriodID { get; }

        EnumLonePeriodStatus PeriodStatus { get; }

        int Journalnummer { get; }

        IBoUtbetalningsgrupp Utbetalningsgrupp { get; }

        bool AutomatSkapad { get; }

        int LopNrUtbTyp { get; }
    }
}
