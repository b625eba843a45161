/*
 * Declares boolean checks for time reporting: authorization, with or without an explicit
 * EnumProgramBehorighet value, and single-user-profile checks for the active company or any
 * company.
 */
using Cydemex.TalroZa.PrideVan.Enums;


namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoTimeReporting
    {
        bool TimeReportingAuthorized();
        bool TimeReportingAuthorized(EnumProgramBehorighet programAuthorization);
        bool ActiveUserAuthorizedToTimeReporting();
        bool CheckIfActiveCompanyContainSingelUserProfile();
        bool SingelUserProfileExistsOnAnyCompany();
    }
}
