/*
 * Companies returned by HamtaOfflineForetag. Each company lists Regnummer entries, and each entry
 * pairs a number with a description.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag
{
    public interface IForetagEntity
    {
        int Foretagsnummer { get; set; }
        IRegnummerEntity[] Regnummer { get; set; }
    }
    public interface IForetagResultat
    {
        IForetagEntity[] Foretag { get; set; }
    }
    public interface IRegnummerEntity
    {
        int RegNr { get; set; }
        string Beskrivning { get; set; }
    }
}
