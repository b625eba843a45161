/*
 * COM-visible period-rule operations keyed by payment group number: checking whether a rule
 * exists, creating periods, creating periods after the latest closed one, and removing a rule with
 * a boolean flag.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.LonePeriod
{
    [ComVisible(true), Guid("C2DE0063-E42B-45b2-815F-5C3630095075")]
    public interface IFoLonePeriodRegler
    {

        bool FinnsLonePeriodRegel(int utbGrp);

        void SkapaLonePerioder(int utbGrp);

        void SkapaLonePerioderEfterSenastStangda(int utbGrp, int utbTyp);

        void TaBortLonePeriodRegel(int utbGrp, bool tabortLonePerioder);

    }
}
