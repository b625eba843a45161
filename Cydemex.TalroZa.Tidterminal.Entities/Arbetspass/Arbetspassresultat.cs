/*
 * Data contracts for a dated result holding two arrays of entries typed by interface, a status and
 * a name. The KnownType on the result lets the serializer map the array elements to
 * ArbetspassEntity.
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;

namespace Cydemex.TalroZa.Tidterminal.Entities.Arbetspass
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(ArbetspassEntity))]
    public class Arbetspassresultat : IArbetspassresultat
    {
        [DataMember]
        public DateTime Datum { get; set; }

        [DataMember]
        public IArbetspassEntity[] Arbetspass { get; set; }
        
        [DataMember]
        public IArbetspassEntity[] AktuellaArbetspass { get; set; }

        [DataMember]
        public EnumArbetspassresultatStatus Status { get; set; }

        [DataMember]
        public string Namn { get; set; }
    }
    

    [Serializable]
    [DataContract]
    public class ArbetspassEntity : IArbetspassEntity
    {
        /// <summary>
        /// The class has no parameterless constructor, so code creating instances must supply all
        /// five values. DataContractSerializer does not call this constructor when reading, and
        /// fills the properties straight from the payload.
        /// </summary>
        public ArbetspassEntity(int id, string kortnamn, string text, DateTime startTid,  DateTime slutTid)
        {
            ID = id;
            Kortnamn = kortnamn;
            Text = text;
            StartTid = startTid;
            SlutTid = slutTid;
        }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Kortnamn { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public DateTime StartTid { get; set; }

        [DataMember]
        public DateTime SlutTid { get; set; }
    }
}
