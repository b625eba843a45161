/*
 * Holds read-write settings for two remote applications, each with an app URL and an API endpoint,
 * plus shared API credentials, a tenant id and a key service address.
 */
namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IPayrollerSettings
    {
        string PayrollerAppUrl { get; set; }
        string PayrollerApiEndpoint { get; set; }
        string PaybookerAppUrl { get; set; }
        string PaybookerApiEndpoint { get; set; }
        string ApiKey { get; set; }
        string ApiSecret { get; set; }
        string ApiTenantId { get; set; }
        string KeyServiceUrl { get; set; }
        string KeyServiceApiKey { get; set; }
    }
}
