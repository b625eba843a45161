/*
 * Item with an avslutad flag, its own lopnrkonteringsbegrepp key, a lopnrkonteringsrubrik that
 * also keys IKonteringsrubrik, and namn and varde strings.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IKonteringsBegrepp
    {
        bool avslutad { get; set; }
        int lopnrkonteringsbegrepp { get; set; }
        int lopnrkonteringsrubrik { get; set; }
        string namn { get; set; }
        string varde { get; set; }
    }
}
