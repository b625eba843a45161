/*
 * Wraps an interface-typed array of NarstaendeEntity records with a status. KnownType is what lets
 * those concrete records serialize through the interface array.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narstaende
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(NarstaendeEntity))]
    public class NarstaendeResultat : INarstaendeResultat
    {
        [DataMember]
        public INarstaendeEntity[] Narstaende { get; set; }

        [DataMember]
        public HamtaNarstaendeStatus Status { get; set; }
    }
}
