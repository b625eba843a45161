/*
 * Returns a status, an interface-typed SaldoEntity and a person name as one data contract.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Saldo
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(SaldoEntity))]
    public class Saldoinformationresultat : ISaldoinformationresultat
    {
        [DataMember]
        public EnumSaldoinformationresultatStatus Status { get; set; }

        [DataMember]
        public ISaldoEntity Saldo { get; set; }

        [DataMember]
        public string Personnamn { get; set; }

        /// <summary>
        /// A new instance reports OK with an empty SaldoEntity and an empty name, so callers must
        /// set Status themselves to report any other outcome.
        /// </summary>
        public Saldoinformationresultat()
        {
            Status = EnumSaldoinformationresultatStatus.OK;
            Saldo = new SaldoEntity();
            Personnamn = string.Empty;
        }
    }
}
