/*
 * Holds one serializable pair of an integer ID and a name.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narstaende
{
    [Serializable]
    [DataContract]
    public class NarstaendeEntity : INarstaendeEntity
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Namn { get; set; }
    }
}
