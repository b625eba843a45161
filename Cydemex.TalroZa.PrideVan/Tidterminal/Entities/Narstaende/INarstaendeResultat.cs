/*
 * Related persons returned by HamtaNarstaende, each with an ID and a name.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende
{
    public interface INarstaendeEntity
    {
        int ID { get; set; }
        string Namn { get; set; }
    }

    public interface INarstaendeResultat
    {
        INarstaendeEntity[] Narstaende { get; set; }
    }
}
