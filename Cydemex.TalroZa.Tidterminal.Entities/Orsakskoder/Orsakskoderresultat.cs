/*
 * Returns an interface-typed array of OrsakskodEntity records with a status and a name. KnownType
 * lets those records serialize through the array.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(OrsakskodEntity))]
    public class Orsakskoderresultat : IOrsakskoderresultat
    {
        [DataMember]
        public IOrsakskodEntity[] Orsakskoder { get; set; }

        [DataMember]
        public EnumOrsakskoderresultatStatus Status { get; set; }

        [DataMember]
        public string Namn { get; set; }

        /// <summary>
        /// Leaves Orsakskoder and Namn null and Status at the enum's zero value.
        /// </summary>
        public Orsakskoderresultat()
        {
        }
    }
}
