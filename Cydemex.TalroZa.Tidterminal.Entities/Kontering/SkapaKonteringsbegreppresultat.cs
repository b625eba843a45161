/*
 * Returns one interface-typed record with a status. KnownType lets the serializer handle a
 * KonteringsbegreppEntity held in that property.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Kontering
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(KonteringsbegreppEntity))]
    public class SkapaKonteringsbegreppresultat : ISkapaKonteringsbegreppresultat
    {
        [DataMember]
        public IKonteringsbegreppEntity Konteringsbegrepp { get; set; }

        [DataMember]
        public EnumSkapaKonteringsbegreppresultatStatus Status { get; set; }
    }
}
