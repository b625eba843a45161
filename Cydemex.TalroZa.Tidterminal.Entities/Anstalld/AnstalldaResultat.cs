/*
 * Data contracts for a paged result: AnstalldaResultat carries an array typed by the entity
 * interface plus a page count, and its KnownType entry lets the serializer map elements of that
 * array to AnstalldEntity.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Anstalld
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(AnstalldEntity))]
    public class AnstalldaResultat : IAnstalldaResultat
    {
        [DataMember]
        public IAnstalldEntity[] Anstallda { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        public enum StatusEnum
        {
            OK,
            EJ_OK
        }
    }

    /// <summary>
    /// The contract name "ae" is what appears on the wire for each element, so changing it breaks
    /// peers that expect that name.
    /// </summary>
    [Serializable]
    [DataContract(Name="ae")]
    public class AnstalldEntity : IAnstalldEntity
    {
        [DataMember]
        public int FtgNr { get; set; }

        [DataMember]
        public int P_ID { get; set; }

        [DataMember]
        public double AnstNr { get; set; }

        [DataMember]
        public string ExterntID { get; set; }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public int Arbregel { get; set; }
    }
}
