/*
 * Employee company car status; None is 0 and therefore the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumEmployeeCompanyCarStatus
    {
        None = 0,
        Active = 1,
        Cancelled = 2
    }
}
