/*
 * Holds a set of serializable values that mix decimal day counts, TimeSpan and double values, a
 * decimal array of unfixed length and a list of string pairs. Only the list gets a starting value.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Saldo
{
    [Serializable]
    [DataContract]
    public class SaldoEntity : ISaldoEntity
    {
        [DataMember]
        public DateTime Semestersaldodag { get; set; }

        [DataMember]
        public decimal ObetaldaSemesterdagar { get; set; }

        [DataMember]
        public decimal BetaldaSemesterdagar { get; set; }

        [DataMember]
        public decimal ForskottsSemesterdagar { get; set; }

        [DataMember]
        public decimal[] SparadSemester { get; set; }

        [DataMember]
        public decimal Avtalssemester1 { get; set; }

        [DataMember]
        public decimal Avtalssemester2 { get; set; }

        [DataMember]
        public TimeSpan AktuelltFlexsaldo { get; set; }

        [DataMember]
        public TimeSpan PreliminarKompsaldo { get; set; }

        [DataMember]
        public double PreliminarSemestersaldo { get; set; }

        [DataMember]
        public double AktuelltKompsaldo { get; set; }

        /// <summary>
        /// Unlike a dictionary, a list of key/value pairs keeps insertion order and accepts
        /// repeated keys.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string, string>> PersonligaVariabler { get; set; }

        /// <summary>
        /// Starts the list empty so code can Add without a null check. A DataContractSerializer
        /// read does not run this constructor, so a missing member leaves the list null.
        /// </summary>
        public SaldoEntity()
        {
            PersonligaVariabler = new List<KeyValuePair<string, string>>();
        }
    }
}
