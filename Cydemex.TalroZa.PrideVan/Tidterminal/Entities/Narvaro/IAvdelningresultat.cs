/*
 * Departments returned by HamtaAvdelningar, split into in and out lists. Each department has a
 * head count and a company number.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro
{
    /// <summary>
    /// GeneralError and InvalidEmploymentNumber alias 1 and 2, and NarvaroStatus uses the same
    /// numbers.
    /// </summary>
    public enum AvdelningStatus
    {
        OK = 0,
        EJ_OK = 1,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER = 2,
        GeneralError = EJ_OK,
        InvalidEmploymentNumber = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
    }

    public interface IAvdelningEntity
    {
        string Namn { get; set; }
        int AntalPersoner { get; set; }
        int FtgNr { get; set; }
    }
    public interface IAvdelningresultat
    {
        IAvdelningEntity[] AvdelningarInne { get; set; }
        IAvdelningEntity[] AvdelningarUte { get; set; }
        AvdelningStatus Status { get; set; }
    }
}
