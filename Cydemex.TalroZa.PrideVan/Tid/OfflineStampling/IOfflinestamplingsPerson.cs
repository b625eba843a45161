using System;

namespace Cydemex.TalroZa.PrideVan.Tid.OfflineStampling
{
    /// <summary>
    /// AnstNr is a double, matching the employeeID parameter of IFoCarRegistry.GetPID.
    /// </summary>
    public interface IOfflinestamplingsPerson
    {
        /// <summary>
        /// Employee number
        /// </summary>
        double AnstNr { get; set; }

        /// <summary>
        /// Antal offline stämplingar för denna personen
        /// </summary>
        int AntalOfflinestamplingar { get; set; }

        /// <summary>
        /// De datum som det finns offlinestamplingar med fel på
        /// </summary>
        DateTime[] FelDatum { get; set; }

        /// <summary>
        /// Personens namn
        /// </summary>
        string Namn { get; set; }
    }
}
