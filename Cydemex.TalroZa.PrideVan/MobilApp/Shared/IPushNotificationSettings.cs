/*
 * Web Push subscription data: an activation flag, VAPID key details, the endpoint, and the auth
 * key and secret strings.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IPushNotificationSettings
    {
        bool IsNotificationActivated { get; set; }

        IVapidKeyDetails VapidDetails { get; set; }
        string EndPoint { get; set; }
        string AuthKey { get; set; }
        string AuthSecret { get; set; }
    }
}
