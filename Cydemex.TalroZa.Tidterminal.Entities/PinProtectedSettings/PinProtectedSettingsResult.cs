/*
 * Carries an EmployeeId and four independent flags as a data contract. Nothing here ties the flags
 * to each other, so any combination can be sent.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.PinProtectedSettings
{
    [Serializable]
    [DataContract]
    public class PinProtectedSettingsResult : IPinProtectedSettings
    {
        [DataMember]
        public int EmployeeId { get; set; }

        [DataMember]
        public bool PinDeactivated { get; set; }

        [DataMember]
        public bool ResetPin { get; set; }

        [DataMember]
        public bool ValidUserNb { get; set; }

        [DataMember]
        public bool PinLocked { get; set; }
    }
}
