using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.Tidterminal.Entities.Stamplingar
{
    /// <summary>
    /// Resultatklass för anrop till GetStamplingResultat
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(Orsakskoderresultat))]
    public class Stamplingsresultat : IStamplingsresultat
    {
        #region Properties

        /// <summary>
        /// Namnet på den person som stämplat
        /// </summary>
        [DataMember]
        public string Namn { get; set; }

        /// <summary>
        /// Riktningen på stämplingen
        /// </summary>
        [DataMember]
        public Riktning Riktning { get; set; }

        /// <summary>
        /// Information om hur det gick för klockan att stämpla med den angivna informationen
        /// </summary>
        [DataMember]
        public EnumStamplingsresultatStatus Status { get; set; }

        /// <summary>
        /// Ett datum i framtiden vilket anger när stämplingen kan göras tidigast om klockan inte
        /// kan ta emot stämpling nu. Giltigt endast för Status PaSatt och Garden
        /// </summary>
        [DataMember]
        public DateTime Tidpunkt { get; set; }

        /// <summary>
        /// Tidpunkt när stämplingen ska göras om klockan inte kan ta emot stämpling nu. Stämpling ska göras med
        /// denna tidpunkt Slut vid samtliga följande anrop till GetStamplingResultat fram till dess att GetStamplingResultat
        /// inte returnerar utanför tiden-resultat, då ska stämpling göras med Tidpunkt som tidpunkt.
        /// </summary>
        [DataMember]
        public DateTime TidpunktSlut { get; set; }

        /// <summary>
        /// Declared as an interface, so the serializer needs the KnownType Orsakskoderresultat to
        /// handle the concrete value. Any other implementation would need its own KnownType.
        /// </summary>
        [DataMember]
        public IOrsakskoderresultat OrsakskoderResultat
        {
            get;
            set;
        }

        [DataMember]
        public bool KravKontering
        {
            get;
            set;
        }

        /// <summary>
        /// Orsakskoden som stämplingen gjordes med
        /// </summary>
        [DataMember]
        public int OrsakskodID { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Tidpunkt and TidpunktSlut at DateTime.MinValue, Status at its zero value,
        /// KravKontering false and reference members null. Callers set only the members their
        /// status uses.
        /// </summary>
        public Stamplingsresultat()
        {

        }

        #endregion
    }
}
