/*
 * Holds a flat serializable record of two int IDs, two nullable numbers, a name and a Varde
 * string, sent under a shortened contract name.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Kontering
{
    /// <summary>
    /// Peers see the contract name "kbe" on the wire, so renaming it breaks exchange with any side
    /// that still expects that name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "kbe")]
    public class KonteringsbegreppEntity : IKonteringsbegreppEntity
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int RubID { get; set; }

        /// <summary>
        /// FtgNr and RegNr are nullable, unlike the int FtgNr on KonteringsrubrikEntity, so a
        /// missing value arrives as null rather than 0.
        /// </summary>
        [DataMember]
        public int? FtgNr { get; set; }

        [DataMember]
        public int? RegNr { get; set; }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public string Varde { get; set; }
    }
}
