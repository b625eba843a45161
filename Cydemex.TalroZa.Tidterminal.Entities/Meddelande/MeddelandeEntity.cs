/*
 * Holds one message as a serializable record: a status, its text, an Undread flag and a UniqueID
 * string.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Meddelande
{
    [Serializable]
    [DataContract]
    public class MeddelandeEntity : IMeddelande
    {
        /// <summary>
        /// This property reuses EnumStamplingLedighetStatus from the shared enums namespace rather
        /// than a message-specific enum.
        /// </summary>
        [DataMember]
        public EnumStamplingLedighetStatus Status { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool Undread { get; set; }

        [DataMember]
        public string UniqueID { get; set; }
    }
}
