/*
 * Wraps an array of interface-typed records, a status and a PageCount value as one serializable
 * result.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Kontering
{
    /// <summary>
    /// KnownType registers KonteringsbegreppEntity because the array's element type is an
    /// interface; without it the serializer rejects those instances.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(KonteringsbegreppEntity))]
    public class Konteringsbegreppresultat : IKonteringsbegreppresultat
    {
        [DataMember]
        public IKonteringsbegreppEntity[] Konteringsbegrepp { get; set; }

        [DataMember]
        public EnumKonteringsbegreppresultatStatus Status { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        public Konteringsbegreppresultat()
        {
        }
    }
}
