/*
 * Returns a status and two interface-typed arrays of PersonEntity records, PersonerInne and
 * PersonerUte. KnownType registers PersonEntity so the arrays can carry it.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narvaro
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PersonEntity))]
    public class Narvaroresultat : INarvaroresultat
    {
        [DataMember]
        public IPersonEntity[] PersonerInne { get; set; }

        [DataMember]
        public IPersonEntity[] PersonerUte { get; set; }

        [DataMember]
        public NarvaroStatus Status { get; set; }
    }
}
