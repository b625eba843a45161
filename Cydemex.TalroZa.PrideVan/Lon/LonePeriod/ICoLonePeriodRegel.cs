/*
 * A single operation keyed by payment group id, period type and company id.
 */
namespace Cydemex.TalroZa.PrideVan.Lon.LonePeriod
{
    public interface ICoLonePeriodRegel
    {
        void CreatePeriodsFromLastClosed(int paymentGroupId, int periodType, int companyId);
    }
}
