/*
 * Rubrik item with its lopnrkonteringsrubrik key, a name, a sort number and an int count named
 * antalkonteringsbegrepp.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IKonteringsrubrik
    {
        int antalkonteringsbegrepp { get; set; }
        int lopnrkonteringsrubrik { get; set; }
        string namn { get; set; }
        int sortering { get; set; }
    }
}
