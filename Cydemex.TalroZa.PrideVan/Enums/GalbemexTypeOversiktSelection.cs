/*
 * Selection filter of three members; All is 0 and the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum GalbemexTypeOversiktSelection
    {
        All,
        OK,
        Errors
    }
}
