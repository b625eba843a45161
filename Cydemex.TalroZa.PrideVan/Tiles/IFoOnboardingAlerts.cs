/*
 * Loads onboarding alerts as a DataTable, sets an alert's status by ID, and creates an email and
 * tile message.
 */
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoOnboardingAlerts
    {
        DataTable LoadOBAlerts();
        void SaveOBAlerts(int ID, EnumOnboardingAlertsStatus newStatus);
        void CreateEmailAndTileWithMessage(int ID, string emailmessage);
    }
}
