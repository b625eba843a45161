/*
 * Holds a serializable record of P_ID and FtgNr, a Riktning, an OrsakskodID, a dictionary pairing
 * KonteringsrubrikEntity keys with KonteringsbegreppEntity values, two optional times and a
 * UniqueIDOfflinestampling string.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Stamplingar
{
    /// <summary>
    /// Both entity types are registered because the dictionary's keys and values are declared as
    /// interfaces.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(KonteringsrubrikEntity))]
    [KnownType(typeof(KonteringsbegreppEntity))]
    public class OfflinestamplingEntity : IOfflinestamplingEntity
    {
        public OfflinestamplingEntity()
        {
        }

        [DataMember]
        public int P_ID { get; set; }

        [DataMember]
        public int FtgNr { get; set; }

        [DataMember]
        public Riktning Riktning { get; set; }

        [DataMember]
        public int OrsakskodID { get; set; }

        [DataMember]
        public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> Konteringsinformation { get; set; }

        /// <summary>
        /// Tidpunkt and TidpunktSlut are nullable, so an absent time arrives as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Tidpunkt { get; set; }

        [DataMember]
        public DateTime? TidpunktSlut { get; set; }

        [DataMember]
        public string UniqueIDOfflinestampling { get; set; }
    }
}
