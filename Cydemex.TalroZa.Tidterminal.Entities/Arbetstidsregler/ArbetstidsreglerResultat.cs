/*
 * Data contracts for a result that lists rule entries with a status, where each entry carries its
 * own interface-typed array of Orsakskod entries. KnownType is declared at each level: the result
 * names ArbetstidsregelEntity and the entry names OrsakskodEntity.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.Tidterminal.Entities.Arbetstidsregler
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(ArbetstidsregelEntity))]
    public class ArbetstidsreglerResultat : IArbetstidsreglerResultat
    {
        [DataMember]
        public IArbetstidsregelEntity[] Arbetstidsregler { get; set; }

        [DataMember]
        public StatusEnum Status { get; set; }

        /// <summary>
        /// OK is the first member and so has value zero, which means a Status that is never set, or
        /// is missing from the payload, reads as OK.
        /// </summary>
        public enum StatusEnum
        {
            OK,
            EJ_OK
        }
    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(OrsakskodEntity))]
    public class ArbetstidsregelEntity : IArbetstidsregelEntity
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int RegNrArbregler { get; set; }

        [DataMember]
        public bool KravKonteringVidInstampling { get; set; }

        [DataMember]
        public IOrsakskodEntity[] Orsakskoder { get; set; }
    }
}
