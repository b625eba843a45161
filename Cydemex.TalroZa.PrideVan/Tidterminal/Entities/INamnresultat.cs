/*
 * Status and name returned by HamtaNamn.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities
{
    /// <summary>
    /// There are only three distinct values, 0 to 2, and the other names are aliases of them.
    /// Enum.ToString may therefore yield any alias, and a switch cannot list two names that share a
    /// value.
    /// </summary>
    public enum EnumNamnresultatStatus
    {
        OK = 0,
        EJOK = 1,
        EJOK_INGEN_ARBBETSTIDSREGEL = 2,
        Ok = OK,
        Namn = OK,
        UkändAnställning = EJOK,
        IncorrectMasterTerminalGuid = EJOK,
        InvalidEmploymentNumber = EJOK,
        SaknarArbetstidsregel = EJOK_INGEN_ARBBETSTIDSREGEL,
        WorkRuleNotExist = EJOK_INGEN_ARBBETSTIDSREGEL,
        NoWorkingruleDefined = EJOK_INGEN_ARBBETSTIDSREGEL,
    }
    public interface INamnresultat
    {
        EnumNamnresultatStatus Status { get; set; }
        string Namn { get; set; }
    }
}  
