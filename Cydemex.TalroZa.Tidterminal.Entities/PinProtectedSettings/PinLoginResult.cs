/*
 * Reports a login check as a ValidLogin flag plus the NbOfFaildLogins count, both plain
 * serializable values.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.PinProtectedSettings
{
    [Serializable]
    [DataContract]
    public class PinLoginResult : IPinLoginResult
    {
        [DataMember]
        public int NbOfFaildLogins { get; set; }

        [DataMember]
        public bool ValidLogin { get; set; }
    }
}
