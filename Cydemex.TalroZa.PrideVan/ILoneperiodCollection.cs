using System;
using Cydemex.TalroZa.PrideVan.Globalt;
using Cydemex.TalroZa.PrideVan.Lon.LonePeriod;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoLoneperiodCollection
    /// </summary>
    public interface ILoneperiodCollection
    {
        ICydemexStateLegacy CydemexState { get; }
        
        IBoForetag Foretag { get; }

        int Count { get; }

        /// <summary>
        /// Bound Index with Count. The valid range is set by the implementation.
        /// </summary>
        IBoLoneperiod this[int Index] { get; }

        /// <summary>
        /// A DateTime may carry a time of day, and it is passed along with the date. Strip it first
        /// if only the calendar date should count.
        /// </summary>
        bool DatumArInomEllerStorreAnSenastStangdLoneperiod(DateTime Datum);

        /// <summary>
        /// Hämtar senast öppnade/stängda loneperioden för postkontroll. Används på de ställen i systemet som rimligtvis arbetar mot kommande lönemånad.
        /// </summary>
        IBoLoneperiod SenastOppnadLoneperiod();

        IBoLoneperiod SenastStangdLoneperiod();

        IBoLoneperiod ForstaLoneperiodEfterSenastStangd();

        IBoLoneperiod GetSenasteAnvandaLoneperiod();

        IBoLoneperiod FindByLopnr(Int32 lopNrUtbGrp, String periodId, Int32 FtgNr);
    }
}
