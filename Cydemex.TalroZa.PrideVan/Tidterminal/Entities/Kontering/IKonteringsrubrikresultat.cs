/*
 * Booking headings for an employee, returned by HamtaKonteringsrubriker. They come with the
 * previous booking per heading, a reason code id and the person's name.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering
{
    /// <summary>
    /// There are three distinct values, 0 to 2, and every later name is an alias of one of them.
    /// For example, FelAktuelltDatum and WorkRuleNotExist are both 2.
    /// </summary>
    public enum EnumKonteringsrubrikresultatStatus
    {
        OK = 0,
        FELAKTIGT_ANSTALLNINGSNUMMER,
        INGEN_ARBETSTIDSREGEL,
        Ok = OK,
        UkändAnställning = FELAKTIGT_ANSTALLNINGSNUMMER,
        IncorrectMasterTerminalGuid = FELAKTIGT_ANSTALLNINGSNUMMER,
        FelAktuelltDatum = INGEN_ARBETSTIDSREGEL,
        WorkRuleNotExist = INGEN_ARBETSTIDSREGEL,
    }

    public interface IKonteringsrubrikEntity
    {
        int ID { get; set; }
        int FtgNr { get; set; }
        int Sort { get; set; }
        string Namn { get; set; }
        /// <summary>
        /// Ange OM TRUE är konteringen obligatorisk.
        /// </summary>
        bool Last { get; set; }
    }

    public interface IKonteringsrubrikresultat
    {
        EnumKonteringsrubrikresultatStatus Status { get; set; }
        IKonteringsrubrikEntity[] Konteringsrubriker { get; set; }
        int ProjektTidOrsakskodID { get; set; }
        /// <summary>
        /// Keyed by heading entity, so a lookup matches only by the equality the implementing class
        /// defines. Without Equals and GetHashCode overrides, another instance with the same ID
        /// will not be found.
        /// </summary>
        Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> ForegaendeKontering { get; set; }
        string Personnamn { get; set; }
    }
}
