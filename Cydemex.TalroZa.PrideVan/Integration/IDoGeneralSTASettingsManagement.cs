/*
 * Per-integration settings that report activation and test-service use, and switch the activation
 * status of a given integration.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IDoGeneralSTASettingsManagement
    {
        bool Activated(EnumIntegrations integrationId);
        bool UseTestService(EnumIntegrations integrationId, string token = "", string baseurl = "");
        void ChangeActivationStatus(bool activated, EnumIntegrations integrationId);
    }
}
