/*
 * Serializable VAPID key set for web push: a subject string plus the public and private keys as
 * strings.
 */
using System;


using Cydemex.TalroZa.PrideVan.MobilApp.Shared;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    [Serializable()]
    public class VapidKeyDetails : IVapidKeyDetails
    {
        public String Subject { get; set; }

        public String PublicKey { get; set; }

        public String PrivateKey { get; set; }
    }
}
