/*
 * Holds a serializable record of seven plain values, which can be filled through either
 * constructor or through the properties directly.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder
{
    [Serializable]
    [DataContract]
    public class OrsakskodEntity : IOrsakskodEntity
    {
        public OrsakskodEntity()
        {
        }

        /// <summary>
        /// Fills only the first four properties, leaving KravNarstaende false and Rad and Kolumn at
        /// 0.
        /// </summary>
        public OrsakskodEntity(string namn, OrsakskodTyp typ, int ID, int RegNr)
        {
            Namn = namn;
            OrsakskodTyp = typ;
            // The this. prefix is required because the parameters ID and RegNr share the property
            // names; without it each line would assign the parameter to itself and leave the
            // property at 0.
            this.ID = ID;
            this.RegNr = RegNr;
        }

        /// <summary>
        /// Fills every property, and this. again separates the ID and RegNr parameters from the
        /// properties.
        /// </summary>
        public OrsakskodEntity(string namn, OrsakskodTyp typ, int ID, int RegNr, bool kravNarstaende, int rad, int kolumn)
        {
            Namn = namn;
            OrsakskodTyp = typ;
            this.ID = ID;
            this.RegNr = RegNr;
            KravNarstaende = kravNarstaende;
            Rad = rad;
            Kolumn = kolumn;
        }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public OrsakskodTyp OrsakskodTyp { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int RegNr { get; set; }

        [DataMember]
        public bool KravNarstaende { get; set; }

        [DataMember]
        public int Rad { get; set; }

        [DataMember]
        public int Kolumn { get; set; }
    }
}
