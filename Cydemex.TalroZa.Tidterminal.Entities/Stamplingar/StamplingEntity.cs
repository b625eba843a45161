/*
 * Holds a serializable record with a Riktning, an OrsakskodID with its OrsakskodTyp and
 * OrsakskodNamn, a NarstaendeID, a dictionary pairing KonteringsrubrikEntity keys with
 * KonteringsbegreppEntity values and two nullable times.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Stamplingar
{
    /// <summary>
    /// These KnownType entries let the interface-typed dictionary entries serialize wherever a
    /// StamplingEntity is sent.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(KonteringsrubrikEntity))]
    [KnownType(typeof(KonteringsbegreppEntity))]
    public class StamplingEntity : IStamplingEntity
    {
        public StamplingEntity()
        {

        }

        [DataMember]
        public Riktning Riktning { get; set; }

        [DataMember]
        public int OrsakskodID { get; set; }

        [DataMember]
        public OrsakskodTyp OrsakskodTyp { get; set; }

        [DataMember]
        public string OrsakskodNamn { get; set; }

        /// <summary>
        /// NarstaendeID is a plain int, so an unset value reads as 0, not null.
        /// </summary>
        [DataMember]
        public int NarstaendeID { get; set; }

        [DataMember]
        public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> Konteringsinformation { get; set; }

        [DataMember]
        public DateTime? Tidpunkt { get; set; }

        [DataMember]
        public DateTime? TidpunktSlut { get; set; }
    }
}
