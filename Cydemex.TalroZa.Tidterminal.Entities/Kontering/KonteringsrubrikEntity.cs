/*
 * Holds a flat serializable record with an ID, an FtgNr, a Sort value, a name and a Last flag.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Kontering
{
    /// <summary>
    /// There is no Equals or GetHashCode override, so as a dictionary key an instance matches only
    /// itself, never another instance with equal fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class KonteringsrubrikEntity : IKonteringsrubrikEntity
    {
        public KonteringsrubrikEntity()
        {
        }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int FtgNr { get; set; }

        [DataMember]
        public int Sort { get; set; }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public bool Last { get; set; }
    }
}
