/*
 * Returns a status and two interface-typed arrays of AvdelningEntity records, AvdelningarInne and
 * AvdelningarUte. KnownType lets those records serialize through the arrays.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Narvaro
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(AvdelningEntity))]
    public class Avdelningresultat : IAvdelningresultat
    {
        [DataMember]
        public IAvdelningEntity[] AvdelningarInne { get; set; }

        [DataMember]
        public IAvdelningEntity[] AvdelningarUte { get; set; }

        [DataMember]
        public AvdelningStatus Status { get; set; }
    }
}
