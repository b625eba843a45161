/*
 * COM-visible entry points: Calculate and CalculatePayroller per person, the latter with an
 * explicit period id, SumHU per period id, and a test method.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.AGI
{
    [ComVisible(true), Guid("EDF8E146-C000-41AD-A21B-B1E6B370E988")]
    public interface IFoArbetsgivardeklaration
    {
        void Calculate(int personId);

        void CalculatePayroller(int personId, string periodidToUse);

        void SumHU(string periodID);

        void TestArbetsgivareDeklaration();
    }
}
