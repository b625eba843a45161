/*
 * Permission and state checks for a deviation report tile. It also has two
 * CreateReportDoneRegistration overloads, one taking an end date string and an admin flag, and
 * RegisterAvailable, which returns an IAktivPeriodInfo.
 */
using Cydemex.TalroZa.PrideVan.Tid.Tidregistrering;

namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoDeviationReportTile
    {
        void CreateReportDoneRegistration();
        IAktivPeriodInfo RegisterAvailable();

        bool TimeReportAuthorized();
        bool SingelUserTimeReportAuthorized();
        bool CheckIfActiveCompanyContainSingelUserProfile();
        bool ActiveEmployment();
        bool SingelUserProfileActive();
        bool AuthorizationForTimeReportOnAnyCompany();
        bool SingelUserProfileExistsOnAnyCompany();
        bool AuthorizedToDeviationReReport();
        void CreateReportDoneRegistration(string endDateString, bool adminRegisterAvaliable);
        bool AdminRegisterAvaliable();

    }
}
