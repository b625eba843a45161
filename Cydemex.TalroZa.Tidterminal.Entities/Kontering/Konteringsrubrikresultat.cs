/*
 * Returns a status, an array of records, an ID, a person name and a dictionary with
 * KonteringsrubrikEntity keys and KonteringsbegreppEntity values as one data contract.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Kontering
{
    /// <summary>
    /// Both entity types are registered because the array and the dictionary's keys and values are
    /// all declared as interfaces.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(KonteringsrubrikEntity))]
    [KnownType(typeof(KonteringsbegreppEntity))]
    public class Konteringsrubrikresultat : IKonteringsrubrikresultat
    {
        [DataMember]
        public EnumKonteringsrubrikresultatStatus Status { get; set; }

        [DataMember]
        public IKonteringsrubrikEntity[] Konteringsrubriker { get; set; }

        [DataMember]
        public int ProjektTidOrsakskodID { get; set; }

        /// <summary>
        /// KonteringsrubrikEntity keys compare by reference, so a lookup needs the stored key
        /// instance itself; a rebuilt key with the same ID finds nothing.
        /// </summary>
        [DataMember]
        public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> ForegaendeKontering { get; set; }

        [DataMember]
        public string Personnamn { get; set; }
    }
}
