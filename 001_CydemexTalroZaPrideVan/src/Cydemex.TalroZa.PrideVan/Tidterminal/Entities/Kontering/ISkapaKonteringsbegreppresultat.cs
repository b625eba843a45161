namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering
{
    public enum EnumSkapaKonteringsbegreppresultatStatus
    {
        OK = 0,
        KonteringsbegreppFinnsRedan,
        Fel
    }

    public interface ISkapaKonteringsbegreppresultat
    {
        IKonteringsbegreppEntity Konteringsbegrepp { get; set; }
        EnumSkapaKonteringsbegreppresultatStatus Status { get; set; }
    }
}
