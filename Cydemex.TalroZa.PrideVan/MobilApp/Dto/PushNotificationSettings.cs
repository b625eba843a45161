/*
 * Serializable web push subscription settings: an activation flag, VAPID key details behind an
 * interface, and the subscription endpoint with its auth key and secret strings.
 */
using System;


using Cydemex.TalroZa.PrideVan.MobilApp.Shared;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    [Serializable()]
    public class PushNotificationSettings : IPushNotificationSettings
    {
        public bool IsNotificationActivated { get; set; }

        public IVapidKeyDetails VapidDetails { get; set; }

        public String EndPoint { get; set; }

        public String AuthKey { get; set; }

        public String AuthSecret { get; set; }
    }
}
