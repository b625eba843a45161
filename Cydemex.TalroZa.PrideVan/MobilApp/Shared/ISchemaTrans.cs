/*
 * Declares five read-write string properties, so every value, including datum, frantid and
 * tilltid, is carried as text.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ISchemaTrans
    {
        string arbetstyp { get; set; }

        string datum { get; set; }

        string frantid { get; set; }

        string kortnamn { get; set; }

        string tilltid { get; set; }
    }
}
