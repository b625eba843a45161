/*
 * Result contract with a status, an optional server time, three optional time spans, display
 * settings and a minimum version string. Its constructors chain from one argument up to the full
 * set and fill the remaining values with defaults. Several members use short wire names.
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;

namespace Cydemex.TalroZa.Tidterminal.Entities.Inloggning
{
    [Serializable]
    [DataContract(Name="pr")]
    public class Pingresultat : IPingresultat
    {
        [DataMember]
        public Inloggningsstatus Status { get; set; }
        
        [DataMember]
        public DateTime? Servertid { get; set; }
        
        [DataMember]
        public TimeSpan? CacheTTL { get; set; }
        
        [DataMember]
        public TimeSpan? CacheStartTime { get; set; }
        
        [DataMember]
        public TimeSpan? UpdateTime { get; set; }

        [DataMember]
        public Temastatus Tema { get; set; }

        [DataMember(Name="vv")]
        public bool VisaValkomstsida { get; set; }
        
        [DataMember(Name="fin")]
        public bool FiltreraInledandeNollor { get; set; }

        [DataMember]
        public string MinRequiredVersion { get; set; } = null;

        /// <summary>
        /// Mirrors MinRequiredVersion, so the same value is written under both wire names. Reading
        /// either name sets the shared property.
        /// </summary>
        [DataMember(Name = "mrv")]
        public string mrv { get => MinRequiredVersion; set => MinRequiredVersion = value; }


        public Pingresultat(Inloggningsstatus status, DateTime? servertid, TimeSpan? cacheTTL, TimeSpan? cacheStartTime, TimeSpan? updateTime, Temastatus tema, bool visaValkomstsida, bool filtreraInledandeNollor)
        {
            Status = status;
            Servertid = servertid;
            CacheTTL = cacheTTL;
            CacheStartTime = cacheStartTime;
            UpdateTime = updateTime;
            Tema = tema;
            VisaValkomstsida = visaValkomstsida;
            FiltreraInledandeNollor = filtreraInledandeNollor;
        }

        /// <summary>
        /// Passes null for all three time spans, Tema Standad, VisaValkomstsida false and
        /// FiltreraInledandeNollor true. These match the single-argument defaults of
        /// Inloggningsresultat.
        /// </summary>
        public Pingresultat(Inloggningsstatus status, DateTime? servertid)
            : this(status, servertid, null, null, null, Temastatus.Standad, false, true) { }

        /// <summary>
        /// Servertid is also null here.
        /// </summary>
        public Pingresultat(Inloggningsstatus status)
            : this(status, null) { }
    }
}
