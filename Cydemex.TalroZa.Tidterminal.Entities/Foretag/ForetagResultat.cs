/*
 * Data contracts for a three-level result: ForetagResultat holds ForetagEntity items, and each of
 * those holds RegnummerEntity items. Every level is exposed as an interface array, and each level
 * declares KnownType for the concrete class one level down so the serializer can resolve it.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Foretag
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(ForetagEntity))]
    public class ForetagResultat : IForetagResultat
    {
        [DataMember]
        public IForetagEntity[] Foretag { get; set; }

        [DataMember]
        public StatusEnum Status { get; set; }

        /// <summary>
        /// OK is the first member and therefore the default value.
        /// </summary>
        public enum StatusEnum
        {
            OK,
            EJ_OK
        }
    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(RegnummerEntity))]
    public class ForetagEntity : IForetagEntity
    {
        [DataMember]
        public int Foretagsnummer { get; set; }

        [DataMember]
        public IRegnummerEntity[] Regnummer { get; set; }
    }

    [Serializable]
    [DataContract]
    public class RegnummerEntity : IRegnummerEntity
    {
        [DataMember]
        public int RegNr { get; set; }

        [DataMember]
        public string Beskrivning { get; set; }
    }
}
