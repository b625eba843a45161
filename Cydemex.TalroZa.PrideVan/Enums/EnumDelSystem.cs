/*
 * Subsystems used as IBaseClusterConfigurationKey.System; Alla is 0 and therefore the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumDelSystem
    {
        Alla,
        CydemexEntre,
        CydemexTidterminalWebServices,
        CydemexExpress,
        CydemexMobil,
        CydemexWebApi,
        CydemexSystemManager
    }
}
