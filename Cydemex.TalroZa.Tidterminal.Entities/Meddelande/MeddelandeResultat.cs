/*
 * Wraps an interface-typed array of messages, and KnownType lets MeddelandeEntity instances in
 * that array serialize.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Meddelande
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(MeddelandeEntity))]
    public class MeddelandeResultat : IMeddelandeResultat
    {
        [DataMember]
        public IMeddelande[] Medelanden { get; set; }
    }
}
