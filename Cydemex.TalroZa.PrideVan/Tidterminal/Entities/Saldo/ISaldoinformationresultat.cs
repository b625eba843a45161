/*
 * Result of HamtaSaldoinformation: a status, the balance entity and the person's name.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo
{
    /// <summary>
    /// There are four distinct values, 0 to 3, and the English names are aliases. For example,
    /// NoWorkingruleDefined equals EJOK_INGEN_ARBETSTIDSREGEL, which is 3.
    /// </summary>
    public enum EnumSaldoinformationresultatStatus
    {
        OK = 0,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        EJOK_LON_HAR_EJ_KORTS,
        EJOK_INGEN_ARBETSTIDSREGEL,
        Ok = OK,
        ErrorSalaryNotExported = EJOK_LON_HAR_EJ_KORTS,
        InvalidEmploymentNumber = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        NoWorkingruleDefined = EJOK_INGEN_ARBETSTIDSREGEL,
    }

    public interface ISaldoinformationresultat
    {
        EnumSaldoinformationresultatStatus Status { get; set; }
        ISaldoEntity Saldo { get; set; }
        string Personnamn { get; set; }
    }
}
