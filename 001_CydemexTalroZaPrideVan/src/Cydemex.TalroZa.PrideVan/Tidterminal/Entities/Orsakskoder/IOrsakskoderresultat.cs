namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder
{
    public enum EnumOrsakskoderresultatStatus
    {
        OK = 0,
        EJOK = 1,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER = 2,
        EJOK_INGEN_ARBETSTIDSREGEL = 3
    }

    public enum OrsakskodTyp
    {
        Okand = 0,
        In = 1,
        Ut = 2,
        Lunch = 3,
        Projekt = 4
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
