/*
 * Stamps made offline, which are sent as an array to SkapaOfflinestamplingar, and the per-stamp
 * outcome.
 */
using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar
{
    public interface IOfflinestamplingEntity
    {
        int P_ID { get; set; }
        int FtgNr { get; set; }
        Riktning Riktning { get; set; }
        int OrsakskodID { get; set; }
        /// <summary>
        /// Ange konteringsrubrik och -information.
        /// </summary>
        Dictionary<IKonteringsrubrikEntity,
            IKonteringsbegreppEntity> Konteringsinformation { get; set; }
        /// <summary>
        /// Tidpunkt för stämpling.
        /// </summary>
        Nullable<DateTime> Tidpunkt { get; set; }
        /// <summary>
        /// A string id per stamp. OfflinestamplingarStatus is likewise keyed by string.
        /// </summary>
        string UniqueIDOfflinestampling { get; set; }
    }

    public interface IOfflinestamplingResultat
    {
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an absent key. Use TryGetValue
        /// when a key may be missing.
        /// </summary>
        Dictionary<string, bool> OfflinestamplingarStatus { get; set; }
    }
}
