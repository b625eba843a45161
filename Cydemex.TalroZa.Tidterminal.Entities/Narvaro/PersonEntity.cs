/*
 * Holds a row of five strings, Tidpunkt included, so any time formatting happens before the value
 * is set.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narvaro
{
    [Serializable]
    [DataContract(Name = "pe")]
    public class PersonEntity : IPersonEntity
    {
        /// <summary>
        /// This member goes on the wire as "avd", so renaming it breaks peers that read that name.
        /// </summary>
        [DataMember(Name = "avd")]
        public string Avdelning { get; set; }

        [DataMember]
        public string AnstNr { get; set; }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public string Aktivitet { get; set; }

        [DataMember]
        public string Tidpunkt { get; set; }
    }
}
