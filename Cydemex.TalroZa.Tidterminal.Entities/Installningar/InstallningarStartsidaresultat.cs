/*
 * Data contract holding an Orsakskod array and two button arrays typed by a generic interface, one
 * closed over bool and one over string. Each KnownType names a concrete closed type, which lets
 * the serializer map the interface-typed elements back to classes.
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.Tidterminal.Entities.Installningar
{
    [Serializable]
    [KnownType(typeof(OrsakskodEntity))]
    [KnownType(typeof(InstallningarKnapparresultat<bool>))] // generic types need to be "instantiated"
    [KnownType(typeof(InstallningarKnapparresultat<string>))] // generic types need to be "instantiated"
    [DataContract]
    public class InstallningarStartsidaresultat : IInstallningarStartsidaresultat
    {
        [DataMember]
        public IOrsakskodEntity[] Orsakskoder { get; set; }

        [DataMember]
        public IInstallningarKnapparresultat<bool>[] Knappar { get; set; }

        [DataMember]
        public IInstallningarKnapparresultat<string>[] CustomKnappar { get; set; }
    }
}
