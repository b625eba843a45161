/*
 * External tile URL parameters: User is 1 and Company is 2.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumExternalTileUrlParameter
    {
        User = 1,
        Company = 2
    }
}
