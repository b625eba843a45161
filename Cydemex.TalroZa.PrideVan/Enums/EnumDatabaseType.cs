/*
 * Database kinds; Unknown is 0, so an unset value reads as Unknown.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumDatabaseType
    {
        Unknown = 0,
        MSSQL = 1,
        ODBC = 2,
    }
}
