/*
 * Carries a name and a status as a data contract that can be built empty or with both values at
 * once.
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;

namespace Cydemex.TalroZa.Tidterminal.Entities
{
    /// <summary>
    /// Resultatklass för anrop till GetNamn
    /// </summary>
    [Serializable]
    [DataContract]
    public class Namnresultat : INamnresultat
    {
        #region Properties

        /// <summary>
        /// Namn på användaren
        /// </summary>
        [DataMember]
        public string Namn
        {
            get;
            set;
        }

        /// <summary>
        /// Status för resultatvariabeln
        /// </summary>
        [DataMember]
        public EnumNamnresultatStatus Status
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Namn null and Status at the enum's zero value until the properties are set.
        /// </summary>
        public Namnresultat() { }

        /// <summary>
        /// Sets both properties in one step, so a result can be returned from a single expression.
        /// </summary>
        public Namnresultat(string namn, EnumNamnresultatStatus status)
        {
            Namn = namn;
            Status = status;
        }

        #endregion
    }
}
