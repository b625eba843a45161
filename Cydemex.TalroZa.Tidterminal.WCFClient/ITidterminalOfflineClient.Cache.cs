/*
 * Declares the cache-maintenance side of the offline client. It covers creating the local store,
 * writing server results into cache tables, removing rows that belong to an older cache Guid, and
 * reading company and work-rule numbers back out of the cache. In the SQL CE client, the
 * Guid-tagged Cache calls are meant to be followed by the matching Truncate call.
 */
using System;

using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    public partial interface ITidterminalOfflineClient
    {
        ScriptEngineStatus SetUpDataStore();

        /// <summary>
        /// When truncate is true, the SQL CE client removes employees tagged with other Guids after
        /// the insert and marks the rest active.
        /// </summary>
        void CacheAnstallda(IAnstalldaResultat anstalldaresultat, Guid guid, bool truncate);

        void CacheArbetstidsreglerAndOrsakskoder(IArbetstidsreglerResultat arbetstidsreglerresultat, Guid guid);

        void CacheKonteringsrubriker(IKonteringsrubrikresultat konteringsrubrikerresultat);

        void CacheKonteringsbegrepp(IKonteringsbegreppresultat konteringsbegreppresultat, int? regNrKontering, int? foretagsnummer, Guid guid);

        void CacheInstallningar(IInstallningarStartsidaresultat installningarstartsidaresultat);

        /// <summary>
        /// Pairs with CacheArbetstidsreglerAndOrsakskoder: rows not tagged with this Guid are
        /// removed.
        /// </summary>
        void TruncateArbetstidsreglerAndOrsakskoder(Guid guid);

        void TruncateCacheKonteringsbegrepp(Guid guid);

        void CacheForetag(IForetagResultat foretagresultat);

        void CacheStatus(Guid guid, Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus inloggningsstatus, int temaID, bool visaValkomstsida, bool filtreraInledandeNollorKontering, DateTime dateTime);

        bool HasOfflineStamplingar();

        int[] HamtaForetagNummer(int RegNrKontering);

        int[] HamtaForetagGroupByRegNrKalendarie();

        int[] HamtaForetagGroupByRegNrKonteringar();

        int[] HamtaArbetstidsreglerUnique(int regNrKontering);
    }
}
