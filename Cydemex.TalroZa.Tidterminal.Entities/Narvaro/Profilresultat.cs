/*
 * Returns an interface-typed array of ProfilEntity records, a status and a person name. KnownType
 * lets ProfilEntity serialize through the array.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narvaro
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(ProfilEntity))]
    public class Profilresultat : IProfilresultat
    {
        [DataMember]
        public IProfilEntity[] Anvandarprofiler { get; set; }

        [DataMember]
        public ProfilStatus Status { get; set; }

        [DataMember]
        public string Personnamn { get; set; }
    }
}
