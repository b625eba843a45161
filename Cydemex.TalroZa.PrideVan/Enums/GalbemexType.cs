/*
 * Names the object kinds, numbered 0 to 13 in declared order. GalbemexOnDemandAll is 10, so
 * inserting a member earlier would shift every stored number after it.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum GalbemexType
    {
        GalbemexOnDemandEmployee,
        GalbemexOnDemandEmployeeGroup,
        GalbemexOnDemandCompanyCar,
        GalbemexOnDemandUser,
        GalbemexOnDemandCompany,
        GalbemexOnDemandCostUnit,
        GalbemexOnDemandCostUnitType,
        GalbemexOnDemandGeneralLedgerAccount,
        GalbemexOnDemandCompanyPayCode,
        GalbemexOnDemandGroup,
        GalbemexOnDemandAll,
        MedvindEmployee,
        MedvindEmployeeEmployeement,
        MedvindBalance
    }
}
