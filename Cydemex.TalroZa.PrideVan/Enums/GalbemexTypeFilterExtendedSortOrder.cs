/*
 * Has the same first six members and numbers as GalbemexTypeFilterSortOrder, plus Level (6) and
 * Date (7).
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum GalbemexTypeFilterExtendedSortOrder
    {
        None,
        ExternalId,
        ID1,
        ID2,
        ID3,
        ID4,
        Level,
        Date
    }
}
