/*
 * Plain mutable state holder for a Kontering session: Anstallningsstrang, two maps from
 * IKonteringsrubrikEntity to a nullable IKonteringsbegreppEntity, ProjekttidOrsakskodID and
 * AntalRubriker. The constructor gives each of these a non-null starting value.
 */
namespace Tidterminal.Kontering
{
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
    using System.Collections.Generic;

    public class KonteringState
    {
        public string Anstallningsstrang { get; set; }

        /// <summary>
        /// Keys use the rubrik type's own equality, so a lookup with another instance that has the
        /// same ID only matches if that type overrides Equals and GetHashCode.
        /// </summary>
        public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?> ValdKontering { get; set; }

        public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?> ForegaendeKontering { get; set; }

        public int ProjekttidOrsakskodID { get; set; }

        public int AntalRubriker { get; set; }


        public KonteringState()
        {
            Anstallningsstrang = string.Empty;
            ValdKontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?>();
            ForegaendeKontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?>();
            // Starts at -1 rather than the int default of 0.
            ProjekttidOrsakskodID = -1;
            AntalRubriker = 0;
        }
    }
}
