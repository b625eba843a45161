/*
 * Company setting kinds with explicit ids 1 to 3; no member is zero.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumCompanySettingType
    {
        LoggingSettingsLatestChanges = 1,
        LoggingSettingsLatestClearLog = 2,
        DefaultPaycodeSettings = 3
    }
}
