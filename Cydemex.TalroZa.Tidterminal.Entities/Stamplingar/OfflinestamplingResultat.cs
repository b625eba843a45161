/*
 * Returns an OK or EJ_OK status and a string-to-bool dictionary. The constructor leaves the
 * dictionary null and Status at OK, the enum's first value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;

namespace Cydemex.TalroZa.Tidterminal.Entities.Stamplingar
{
    [Serializable]
    [DataContract]
    public class OfflinestamplingResultat : IOfflinestamplingResultat
    {
        public enum StatusEnum
        {
            OK,
            EJ_OK,
        }

        [DataMember]
        public StatusEnum Status { get; set; }

        [DataMember]
        public Dictionary<string, bool> OfflinestamplingarStatus { get; set; }

        public OfflinestamplingResultat()
        {
        }
    }
}
