/*
 * Returns a status with interface-typed arrays of StamplingEntity and OrsakskodEntity records.
 * Both types are registered as KnownTypes so the arrays can carry them, and StamplingEntity
 * registers the entity types used in its own dictionary.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Saldo
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(StamplingEntity))]
    [KnownType(typeof(OrsakskodEntity))]
    public class TidigareStamplingarResultat : ITidigareStamplingarResultat
    {
        [DataMember]
        public EnumTidigareStamplingarResultatStatus Status { get; set; }

        [DataMember]
        public IStamplingEntity[] Stamplingar { get; set; }

        [DataMember]
        public IOrsakskodEntity[] Orsakskoder { get; set; }
    }
}
