/*
 * Balance item holding typ and varde, both as strings.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ISaldo
    {
        string typ { get; set; }
        string varde { get; set; }
    }
}
