/*
 * COM-visible export integration detail kinds, numbered implicitly from Company at 0 to
 * CompanyCards at 9.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumExportIntegrationDetail
    {
        Company,
        User,
        Approver,
        PayCode,
        CostUnitType,
        CostUnit,
        Group,
        Employee,
        EmployeeGroups,
        CompanyCards
    }
}
