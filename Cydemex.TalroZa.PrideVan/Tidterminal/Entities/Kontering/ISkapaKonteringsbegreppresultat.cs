/*
 * Result of SkapaKonteringsbegrepp: the booking value and a status. KonteringsbegreppFinnsRedan is
 * 1 and Fel is 2.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering
{
    public enum EnumSkapaKonteringsbegreppresultatStatus
    {
        OK = 0,
        KonteringsbegreppFinnsRedan,
        Fel,
        Ok = OK,
    }

    public interface ISkapaKonteringsbegreppresultat
    {
        IKonteringsbegreppEntity Konteringsbegrepp { get; set; }
        EnumSkapaKonteringsbegreppresultatStatus Status { get; set; }
    }
}
