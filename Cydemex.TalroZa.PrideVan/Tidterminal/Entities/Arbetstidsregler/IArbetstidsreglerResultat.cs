/*
 * Work rules returned by HamtaOfflineArbetstidsregler. Each rule carries its ids, a flag for
 * whether booking is required at clock-in, and its reason codes.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler
{
    public interface IArbetstidsregelEntity
    {
        int ID { get; set; }
        int RegNrArbregler { get; set; }
        bool KravKonteringVidInstampling { get; set; }
        Orsakskoder.IOrsakskodEntity[] Orsakskoder { get; set; }
    }

    public interface IArbetstidsreglerResultat
    {
        IArbetstidsregelEntity[] Arbetstidsregler { get; set; }
    }
}
