/*
 * Holds a serializable record of a name, an AntalPersoner count, an FtgNr and a Foretagsnamn
 * string, all plain values.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narvaro
{
    [Serializable]
    [DataContract]
    public class AvdelningEntity : IAvdelningEntity
    {
        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public int AntalPersoner { get; set; }

        [DataMember]
        public int FtgNr { get; set; }

        [DataMember]
        public string Foretagsnamn { get; set; }
    }
}
