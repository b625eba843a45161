/*
 * Pair of an int lopnrnarstaende and a text; IRegistrering points to such an item through its own
 * lopnrnarstaende.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IBarnNarstaende
    {
        int lopnrnarstaende { get; set; }
        string text { get; set; }
    }
}
