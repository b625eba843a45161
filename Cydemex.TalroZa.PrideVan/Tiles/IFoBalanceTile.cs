/*
 * Checks for a balance tile about single-user profiles on companies.
 */
namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoBalanceTile
    {
        bool ActiveUserOnSingelProfileCompany { get; }
        bool SingelUserProfileExistsOnAnyCompany();
    }
}
