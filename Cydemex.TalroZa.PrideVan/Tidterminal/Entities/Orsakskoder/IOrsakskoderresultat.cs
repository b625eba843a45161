/*
 * Reason codes returned by HamtaOrsakskoder, with a status and a name.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder
{
    /// <summary>
    /// There are four distinct values, 0 to 3. UkändAnställning and Ogiltig both equal 2, and
    /// FelAktuelltDatum and SaknasArbetstidsregel both equal 3.
    /// </summary>
    public enum EnumOrsakskoderresultatStatus
    {
        OK = 0,
        EJOK = 1,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER = 2,
        EJOK_INGEN_ARBETSTIDSREGEL = 3,
        Ok = OK,
        UkändAnställning = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        Ogiltig = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        FelAktuelltDatum = EJOK_INGEN_ARBETSTIDSREGEL,
        SaknasArbetstidsregel = EJOK_INGEN_ARBETSTIDSREGEL,
    }

    /// <summary>
    /// From Franvaro on, the values are powers of two (8, 16, 32), but In to Projekt run 1 to 4.
    /// Combining members with | is therefore ambiguous: In | Ut gives 3, the same value as Lunch.
    /// </summary>
    public enum OrsakskodTyp
    {
        Okand = 0,
        In = 1,
        Ut = 2,
        Lunch = 3,
        Projekt = 4,
        Franvaro = 8,
        Arbetsskada = 16,
        Ledighet = 32,
        Frånvaro = Franvaro,
        Ingen = Okand,
    }

    public interface IOrsakskodEntity
    {
        string Namn { get; set; }
        OrsakskodTyp OrsakskodTyp { get; set; }
        int ID { get; set; }
        int RegNr { get; set; }
        bool KravNarstaende { get; set; }
        int Rad { get; set; }
        int Kolumn { get; set; }
    }

    public interface IOrsakskoderresultat
    {
        IOrsakskodEntity[] Orsakskoder { get; set; }
        EnumOrsakskoderresultatStatus Status { get; set; }
        string Namn { get; set; }
    }
}
