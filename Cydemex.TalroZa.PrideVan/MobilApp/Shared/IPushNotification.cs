/*
 * Web Push service: GetVapidKeys returns the VAPID key details that IPushNotificationSettings
 * carries, and SendPushNotification sends a title and message using those settings.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IPushNotification
    {
        IVapidKeyDetails GetVapidKeys();
        void SendPushNotification(IPushNotificationSettings PushNotificationSettings, string PushNotificationTitle, string PushNotificationMessage);
    }
}
