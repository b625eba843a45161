/*
 * Two cost estimation divider kinds with values 1 and 2; no member is zero.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumCostEstimationDivider
    {
        ExclusiveMemoryProfile = 1,
        SharedMemoryProfile = 2,
    }
}
