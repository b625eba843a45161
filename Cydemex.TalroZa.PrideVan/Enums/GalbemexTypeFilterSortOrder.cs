/*
 * Six sort keys numbered 0 to 5, with None as the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum GalbemexTypeFilterSortOrder
    {
        None,
        ExternalId,
        ID1,
        ID2,
        ID3,
        ID4
    }
}
