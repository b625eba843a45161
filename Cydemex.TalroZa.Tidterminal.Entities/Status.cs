/*
 * Reports two plain flags, PSS and Database, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities
{
    [Serializable]
    [DataContract]
    public class Status
    {
        [DataMember]
        public bool PSS { get; set; }

        [DataMember]
        public bool Database { get; set; }
    }
}
