/*
 * Keeps an offline copy of terminal data in a password-protected SQL Server Compact file, one file
 * per alias Guid, and reads it through Entity Framework. Cache methods fill tables from server
 * results and compare the SaveChanges count with the expected row count; Guid-tagged tables are
 * pruned afterwards by the Truncate methods, which also mark the surviving rows active. Lookup
 * methods first resolve the employee string through HamtaAnstalld and then read only active rows.
 * Offline stampings are written with their kontering rows, read back oldest first and deleted once
 * reported exported. SetUpDataStore must run before the other calls can find the database file.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Transactions;

using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.Tidterminal.Entities;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine;
using Cydemex.TalroZa.Tidterminal.Loggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Every public method creates and disposes its own TidterminalDatabaseEntities. Entities such
    /// as ANSTALLD, ARBREGLER and STATUS are therefore returned after the context that loaded them
    /// is gone. Meddelande calls are answered with empty results because messages are never cached.
    /// </summary>
    public class TidterminalSqlCEClient : ITidterminalOfflineClient, ITidterminalClient
    {
        /// <summary>
        /// Folder under the user's local application data; SetUpDataStore creates it before the
        /// database file is set up.
        /// </summary>
        string m_DataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Cydemex\TalroZa\CydemexTidterminal\");
        /// <summary>
        /// The prefix and the file ending below are joined with the alias Guid to name one database
        /// file per alias.
        /// </summary>
        string m_DatabaseNamePrefix = "CydemexTidterminal";
        string m_DatabaseFileEnding = "sdf";
        /// <summary>
        /// Filled by the constructor and used both by the script engine and as the provider part of
        /// the entity connection string.
        /// </summary>
        string m_ConnectionString = String.Empty;
        string m_DatabaseName = String.Empty;
        /// <summary>
        /// Stays empty until EntityConnectionString builds it on first use.
        /// </summary>
        string m_EntityConnectionString = String.Empty;

        /// <summary>
        /// Konstruktor för klientklassen för Tidterminal
        /// </summary>
        /// <param name="aliasGuid">Guid för databasen.</param>
        public TidterminalSqlCEClient(Guid aliasGuid, string databaslosen)
        {
            // An empty Guid is rejected before any path is built; the exception message is the
            // Guid's text.
            if (aliasGuid.Equals(Guid.Empty))
            {
                throw new ArgumentException(aliasGuid.ToString());
            }

            // For an alias Guid g this gives "CydemexTidterminal_" + g in its default hyphenated
            // form + ".sdf".
            String databasfilnamn = m_DatabaseNamePrefix + "_" + aliasGuid.ToString() + "." + m_DatabaseFileEnding;
            m_DatabaseName = Path.Combine(m_DataPath, databasfilnamn);
            // The password is placed directly into the provider connection string, so the same
            // string opens the file for both ScriptEngine and Entity Framework.
            m_ConnectionString = String.Format("Data Source={0};Locale Identifier=1053;Flush Interval=5;Password={1}", m_DatabaseName, databaslosen);
        }

        /// <summary>
        /// Property som returnerar connection string till databasen.
        /// </summary>
        private string EntityConnectionString
        {
            get
            {
                // Built once and reused for the life of the instance; this is consistent only
                // because m_ConnectionString never changes after construction.
                if (String.IsNullOrEmpty(this.m_EntityConnectionString))
                {
                    var providerString = new EntityConnectionStringBuilder();
                    providerString.Metadata = "res://*/TidterminalDatabaseModel.csdl|res://*/TidterminalDatabaseModel.ssdl|res://*/TidterminalDatabaseModel.msl";
                    // Provider invariant name for SQL Server Compact 3.5, which matches the
                    // SqlServerCe types used in ExecuteSql.
                    providerString.Provider = "System.Data.SqlServerCe.3.5";
                    providerString.ProviderConnectionString = m_ConnectionString;

                    this.m_EntityConnectionString = providerString.ToString();
                }
                return m_EntityConnectionString;
            }
        }

        /// <summary>
        /// Denna metod skapar upp ett helt nytt cache i databasen för Tidterminal.
        /// </summary>
        /// <returns>Resultatstatus för cachens skapande.</returns>
        public ScriptEngineStatus SetUpDataStore()
        {
            // CreateDirectory does nothing if the folder already exists, so calling this again is
            // harmless for the folder; the database file goes into this folder.
            Directory.CreateDirectory(this.m_DataPath);
            ScriptEngine se = new ScriptEngine(this.m_DatabaseName, this.m_ConnectionString);
            // The status from the script engine is passed straight back to the caller.
            return se.SetUpLocalDataStore();
        }

        /// <summary>
        /// Denna metod sparar ner anställningarna i cachen för offlinelägets personval.
        /// </summary>
        /// <param name="anstalldaresultat">Anställningsresultath med alla anställninga inom terminalens räckvidd.</param>
        /// <param name="guid">Cachens identitet.</param>
        /// <param name="truncate">True för att rensa alla inaktuella anställningar från cachen.</param>
        public void CacheAnstallda(IAnstalldaResultat anstalldaresultat, Guid guid, bool truncate)
        {
            // This method has no TransactionScope. The inserts commit in one SaveChanges, and the
            // later truncate runs in a separate transaction.
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                foreach (var item in anstalldaresultat.Anstallda)
                {
                    // Each employee row is tagged with the new cache Guid; TruncateCacheAnstallda
                    // uses that tag to tell fresh rows from those of an earlier cache run.
                    ANSTALLD anstalld = ANSTALLD.CreateANSTALLD(item.P_ID, guid, item.AnstNr, item.FtgNr, false);
                    anstalld.LOP_NR_ARBREGLER = item.Arbregel;
                    anstalld.KORTKOD = item.ExterntID;
                    anstalld.NAMN = item.Namn;
                    ctx.AddToANSTALLD(anstalld);
                }
                // SaveChanges returns the number of entries written, so 120 employees must give
                // exactly 120; any other number throws after the save. The result's Anstallda is
                // enumerated twice, once for the loop and once for Count.
                if (ctx.SaveChanges() != anstalldaresultat.Anstallda.Count())
                {
                    throw new Exception("Fel vid skapande av cache.");
                }
            }
            // Pruning runs only after the new rows are saved, so the old employees stay in place
            // until the new ones exist. With truncate false, old and new rows coexist until a
            // later call truncates.
            if (truncate)
            {
                TruncateCacheAnstallda(guid);
            }
        }


        /// <summary>
        /// Denna metod sparar ned en uppdatering av arbetstidsregler i cachen som används för
        /// offline-delen av Tidterminalen.
        /// </summary>
        /// <param name="arbetstidsreglerresultat">Arbetstidsreglerresultatet med regler och orsakskoder.</param>
        /// <param name="guid">Cachens identitet.</param>
        public void CacheArbetstidsreglerAndOrsakskoder(IArbetstidsreglerResultat arbetstidsreglerresultat, Guid guid)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Opening the connection explicitly keeps it open for the whole context instead of
                // letting Entity Framework open and close it per operation.
                ctx.Connection.Open();
                // The expected count starts at the number of rules and grows by each rule's codes.
                // For example, 3 rules with 4, 2 and 0 codes give 3 + 6 = 9.
                int countSave = arbetstidsreglerresultat.Arbetstidsregler.Count();
                foreach (var item in arbetstidsreglerresultat.Arbetstidsregler)
                {
                    // The rule gets the cache Guid so TruncateArbetstidsreglerAndOrsakskoder can
                    // later remove rules from older runs.
                    ARBREGLER arbreglerNew = ARBREGLER.CreateARBREGLER(item.ID, item.RegNrArbregler, item.KravKonteringVidInstampling, guid, false);
                    countSave += item.Orsakskoder.Count();
                    foreach (var orsakskod in item.Orsakskoder)
                    {
                        // The rule's ID is the second argument. Readers match it against
                        // LOP_NR_ARBREGLER, so these codes are bound to a rule, unlike the
                        // start-page codes stored with 0.
                        STAMPLINGSKODER stamplingskodNew = STAMPLINGSKODER.CreateSTAMPLINGSKODER(orsakskod.ID, item.ID, (int)orsakskod.OrsakskodTyp, orsakskod.Namn, orsakskod.KravNarstaende, guid, false,orsakskod.RegNr);
                        stamplingskodNew.RAD = orsakskod.Rad;
                        stamplingskodNew.KOLUMN = orsakskod.Kolumn;
                        ctx.AddToSTAMPLINGSKODER(stamplingskodNew);
                    }
                    ctx.AddToARBREGLER(arbreglerNew);
                }
                
                // If fewer or more entries than rules plus codes are written, the method throws;
                // nothing here removes what an earlier call stored.
                if (ctx.SaveChanges() != countSave)
                {
                    throw new Exception("Fel vid skapande av cache.");
                }
                ctx.Connection.Close();
            
            }
        }

        /// <summary>
        /// Denna metod sparar ned en uppdatering av konteringsrubriker i cachen som används för
        /// offline-delen av Tidterminalen.
        /// </summary>
        /// <param name="konteringsrubrikerresultat">Konteringsrubrikresultatet med företagsnummer, rubriknamn och id.</param>
        public void CacheKonteringsrubriker(IKonteringsrubrikresultat konteringsrubrikerresultat)
        {
            // The delete and the re-insert share one scope, so an exception before Complete rolls
            // back the deletion as well and the old rubrics survive.
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // Rubrics carry no cache Guid, so the whole table is replaced rather than
                    // pruned.
                    foreach (var konteringsrubrik in ctx.KONTRUB)
                    {
                        ctx.DeleteObject(konteringsrubrik);
                    }
                    // The deletions are saved first. This keeps them out of the count checked
                    // below, and re-added rubrics with the same IDs do not clash with deleted
                    // entries still tracked by the context.
                    ctx.SaveChanges();
                    foreach (var item in konteringsrubrikerresultat.Konteringsrubriker)
                    {
                        KONTRUB konteringsRubrikNew = KONTRUB.CreateKONTRUB(item.ID, item.FtgNr, item.Sort);
                        konteringsRubrikNew.NAMN = item.Namn;
                        konteringsRubrikNew.RUB_LAST = item.Last;
                        ctx.AddToKONTRUB(konteringsRubrikNew);
                    }
                    // Only the inserts are counted here; the number of rubrics in the result must
                    // match exactly.
                    if (ctx.SaveChanges() != konteringsrubrikerresultat.Konteringsrubriker.Count())
                    {
                        throw new Exception("Fel vid skapande av cache.");
                    }
                    ctx.Connection.Close();
                }
                // Complete is reached only when no exception was thrown, which commits both
                // SaveChanges calls together.
                scope.Complete();
            }
        }

        /// <summary>
        /// Denna metod sparar ned en uppdatering av konteringsbegrepp i cachen som används för
        /// offline-delen av Tidterminalen.
        /// </summary>
        /// <param name="konteringsbegreppresultat">Konteringsbegreppresultatet med företagsnummer, begrepp och konteringsbegreppens id.</param>
        /// <param name="foretagsnummer">Företagsnummer för konteringsbegreppen.</param>
        /// <param name="guid">Cachens identitet.</param>
        public void CacheKonteringsbegrepp(IKonteringsbegreppresultat konteringsbegreppresultat, int? regNrKontering, int? foretagsnummer, Guid guid)
        {
            // Nothing is deleted here; rows are appended under the new Guid, and
            // TruncateCacheKonteringsbegrepp later removes those of other Guids.
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                foreach (var item in konteringsbegreppresultat.Konteringsbegrepp)
                {
                    KONTBGR konteringsbegreppNew = KONTBGR.CreateKONTBGR(item.ID, guid, item.RubID, false);
                    // A begrepp tied to a company keeps only FTG_NR; otherwise it keeps the
                    // registry number. The private HamtaKonteringsbegrepp matches a row on either
                    // field. For example, FtgNr 5 sets FTG_NR to 5 and leaves REG_NR_KONTBGR
                    // unset.
                    if (item.FtgNr.HasValue)
                    {
                        konteringsbegreppNew.FTG_NR = item.FtgNr;
                    }
                    else
                    {
                        konteringsbegreppNew.REG_NR_KONTBGR = item.RegNr;
                    }
                    konteringsbegreppNew.NAMN = item.Namn;
                    konteringsbegreppNew.VARDE = item.Varde;
                    ctx.AddToKONTBGR(konteringsbegreppNew);
                }
                // Every begrepp must be written; any other count throws after the save.
                if (ctx.SaveChanges() != konteringsbegreppresultat.Konteringsbegrepp.Count())
                {
                    throw new Exception("Fel vid skapande av cache.");
                }
            }
        }

        /// <summary>
        /// Metoden rensar bort alla anställda som inte matchar det aktuella guid för cachen.
        /// </summary>
        /// <param name="guid">Cachens id.</param>
        private void TruncateCacheAnstallda(Guid guid)
        {
            // Deletion and activation share one transaction, so the cache is never left with old
            // rows removed but new rows still inactive.
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // Rows tagged with any other Guid are deleted. For example, if the table holds
                    // rows for Guids A and B and guid is B, every A row goes.
                    foreach (ANSTALLD anstalld in ctx.ANSTALLD.Where(ans => ans.LOP_NR_CACHE != guid))
                    {
                        ctx.DeleteObject(anstalld);
                    }
                    // Saving here removes the deleted rows before the second loop, so the
                    // activation pass sees only current rows.
                    ctx.SaveChanges();
                    foreach (ANSTALLD anstalld in ctx.ANSTALLD)
                    {
                        // Lookups such as HamtaAnstnr and HamtaArbetstidsreglerUnique filter on
                        // AKTIV_CACHE, so the new employees become visible to them only from this
                        // point.
                        anstalld.AKTIV_CACHE = true;
                    }
                    ctx.SaveChanges();
                    ctx.Connection.Close();
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Denna metod rensar bort arbetstidsregler och orsakskoder som inte matchar det nya guidt för cachen. Därav rensas gammalt data bort.
        /// </summary>
        /// <param name="guid">Cachens id.</param>
        public void TruncateArbetstidsreglerAndOrsakskoder(Guid guid)
        {
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // Only codes bound to a rule (LOP_NR_ARBREGLER not 0) are pruned by Guid.
                    // Start-page codes stored with 0 are replaced by CacheInstallningar instead.
                    foreach (STAMPLINGSKODER orsakskod in ctx.STAMPLINGSKODER.Where(sta => sta.LOP_NR_CACHE != guid && sta.LOP_NR_ARBREGLER != 0))
                    {
                        ctx.DeleteObject(orsakskod);
                    }
                    ctx.SaveChanges();
                    // Activation covers every remaining code, including the start-page codes.
                    foreach (STAMPLINGSKODER orsakskod in ctx.STAMPLINGSKODER)
                    {
                        orsakskod.AKTIV_CACHE = true;
                    }
                    ctx.SaveChanges();
                    ctx.Connection.Close();
                }
                scope.Complete();
            }

            // Rules are handled in a second, separate transaction after the codes. If this part
            // fails, the code pruning above stays committed.
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // Rules with any other cache Guid are removed, and the rest are then marked
                    // active for HamtaArbetstidsregel.
                    foreach (ARBREGLER arbregel in ctx.ARBREGLER.Where(arb => arb.LOP_NR_CACHE != guid))
                    {
                        ctx.DeleteObject(arbregel);
                    }
                    ctx.SaveChanges();
                    foreach (ARBREGLER arbregel in ctx.ARBREGLER)
                    {
                        arbregel.AKTIV_CACHE = true;
                    }
                    ctx.SaveChanges();
                    ctx.Connection.Close();
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Denna metod rensar bort begrepp som inte tillhör den nya cachen.
        /// </summary>
        /// <param name="guid">Cachens id.</param>
        public void TruncateCacheKonteringsbegrepp(Guid guid)
        {
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // The Guid is passed as a typed UniqueIdentifier parameter rather than
                    // formatted into the SQL text.
                    SqlCeParameter[] param = new SqlCeParameter[] { 
                    new SqlCeParameter("@GUID", System.Data.SqlDbType.UniqueIdentifier) { Value = guid }
                };

                    // A set-based delete through the store connection removes all stale begrepp in
                    // one statement without loading them as entities.
                    ExecuteSql(ctx, "DELETE FROM KONTBGR WHERE KONTBGR.LOP_NR_CACHE != @GUID", param);
                    // Every remaining begrepp becomes active. The connection is already open, so
                    // ExecuteSql leaves it open for this second statement.
                    ExecuteSql(ctx, "UPDATE KONTBGR SET KONTBGR.AKTIV_CACHE = 1");
                    ctx.Connection.Close();
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Denna metod sparar ned systemupplägg för aktuell tidterminal med orsakskoder för lokalen, grundinställningar för tidterminalen,
        /// knappkonfigurationerna och de alternativa haltiddknapparna.
        /// </summary>
        /// <param name="installningarstartsidaresultat">Installningarresultatet.</param>
        public void CacheInstallningar(IInstallningarStartsidaresultat installningarstartsidaresultat)
        {
            // The lock object is static, so CacheInstallningar calls from any instance in the
            // process run one at a time; no other method takes this lock.
            lock (m_SyncRoot)
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                        {
                            ctx.Connection.Open();
                            // Both button tables are fully replaced, because neither is tagged
                            // with a cache Guid.
                            foreach (INSTALLNINGARKNAPPAR knappar in ctx.INSTALLNINGARKNAPPAR)
                            {
                                ctx.DeleteObject(knappar);
                            }
                            foreach (INSTALLNINGARCUSTOMKNAPPAR knappar in ctx.INSTALLNINGARCUSTOMKNAPPAR)
                            {
                                ctx.DeleteObject(knappar);
                            }
                            // Only start-page codes (rule link 0) are removed; rule-bound codes
                            // stay. ToArray materialises the query before the deletions start.
                            foreach (var stamplingsKod in ctx.STAMPLINGSKODER.Where(ors => ors.LOP_NR_ARBREGLER == 0).ToArray())
                            {
                                ctx.DeleteObject(stamplingsKod);
                            }
                            // The deletions are saved separately so the count compared below
                            // covers only the inserted rows.
                            ctx.SaveChanges();
                            foreach (var inst in installningarstartsidaresultat.Knappar)
                            {
                                INSTALLNINGARKNAPPAR currentKnapp = INSTALLNINGARKNAPPAR.CreateINSTALLNINGARKNAPPAR(inst.Namn, inst.Value);
                                ctx.AddToINSTALLNINGARKNAPPAR(currentKnapp);
                            }

                            foreach (var inst in installningarstartsidaresultat.CustomKnappar)
                            {
                                INSTALLNINGARCUSTOMKNAPPAR currentKnapp = INSTALLNINGARCUSTOMKNAPPAR.CreateINSTALLNINGARCUSTOMKNAPPAR(inst.Namn, inst.Value);
                                ctx.AddToINSTALLNINGARCUSTOMKNAPPAR(currentKnapp);
                            }

                            foreach (var item in installningarstartsidaresultat.Orsakskoder)
                            {
                                // Rule link 0 marks the code as a start-page code. Each code gets
                                // its own new Guid, and TruncateArbetstidsreglerAndOrsakskoder
                                // never prunes rows with link 0.
                                STAMPLINGSKODER stamplingskodNew = STAMPLINGSKODER.CreateSTAMPLINGSKODER(
                                    item.ID, 0, (int)item.OrsakskodTyp, item.Namn, item.KravNarstaende, Guid.NewGuid(), true,item.RegNr);
                                stamplingskodNew.KOLUMN = item.Kolumn;
                                stamplingskodNew.RAD = item.Rad;
                                ctx.AddToSTAMPLINGSKODER(stamplingskodNew);
                            }

                            int countSave = ctx.SaveChanges();
                            // For example, 4 buttons, 2 custom buttons and 6 codes give an
                            // expected 12 saved entries.
                            int countData = installningarstartsidaresultat.Knappar.Count() + installningarstartsidaresultat.CustomKnappar.Count() + installningarstartsidaresultat.Orsakskoder.Count();
                            if (countSave != countData)
                            {
                                throw new Exception("Fel vid skapande av cache.");
                            }
                            ctx.Connection.Close();
                        }
                        scope.Complete();
                    }
                }
                catch (UpdateException ex)
                {
                    if (ex.InnerException is SqlCeLockTimeoutException)
                    {
                        Logging.LogError(Source.ASSEMBLY, "Cache av installningar misslyckades p.g.a möjlig deadlock");
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Denna metod sparar ned företagen med deras registreringsnummer i cachen.
        /// </summary>
        /// <param name="foretagresultat">Foretagresultatet med företagsnummer och registreringsnummer.</param>
        public void CacheForetag(IForetagResultat foretagresultat)
        {
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // The company table is fully replaced; the deletions are saved before the
                    // inserts.
                    foreach (FORETAG foretagGammalt in ctx.FORETAG)
                    {
                        ctx.DeleteObject(foretagGammalt);
                    }
                    ctx.SaveChanges();
                    // One row is written per company and registry-number pair. For example,
                    // company 10 with two registry numbers gives two rows. The description is
                    // stored so that "Kalendarie" and "Konteringar" rows can be told apart later.
                    foreach (var foretag in foretagresultat.Foretag)
                    {
                        foreach (var regnr in foretag.Regnummer)
                        {
                            FORETAG foretagNew = FORETAG.CreateFORETAG(foretag.Foretagsnummer, regnr.RegNr, regnr.Beskrivning);
                            ctx.AddToFORETAG(foretagNew);
                        }
                    }
                    // Unlike the other cache methods, the saved count is not checked here.
                    ctx.SaveChanges();
                    ctx.Connection.Close();
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Metoden sparar status för aktuell tidterminals inloggningsstatus och utseende mot offlinecachen.
        /// </summary>
        /// <param name="inloggningsstatus">Inloggningsstatus för offlinedelen.</param>
        /// <param name="temaID">Status för aktuell tidterminal.</param>
        public void CacheStatus(Guid guid, Inloggningsstatus inloggningsstatus, int temaID, bool visaValkomstsida, bool filtreraInledandeNollorKontering, DateTime dateTime)
        {
            using (var scope = new TransactionScope())
            {
                using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
                {
                    ctx.Connection.Open();
                    // The table is kept to a single row: every older row is deleted before the new
                    // one is added, and readers take FirstOrDefault.
                    foreach (STATUS statusGamla in ctx.STATUS)
                    {
                        ctx.DeleteObject(statusGamla);
                    }
                    ctx.SaveChanges();
                    STATUS statusnydata = STATUS.CreateSTATUS(guid, temaID, visaValkomstsida, true, filtreraInledandeNollorKontering);
                    // The offset is the passed time minus the local clock, truncated to whole
                    // seconds. For example, a passed time of 12:00:30 against a local 12:00:00
                    // gives 30, and a local clock ahead gives a negative value.
                    statusnydata.CLOCK_OFFSET_SEC = (int)dateTime.Subtract(DateTime.Now).TotalSeconds;
                    // Always set here, so Inloggningstatus can read the value of a row written by
                    // this method.
                    statusnydata.INLOGGNINGSSTATUS = (int)inloggningsstatus;
                    statusnydata.LAST_CACHE = dateTime;
                    ctx.AddToSTATUS(statusnydata);
                    ctx.SaveChanges();
                    ctx.Connection.Close();
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Hämtar anställningen med hjälp av sträng som innehåller anställningsnummer och företagsnummer.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen med ANST_NR och FTG_NR.</param>
        /// <returns>Anställningsobjektet eller null om anställningsobjektet inte hittades.</returns>
        public ANSTALLD HamtaAnstalld(string anstallningsstrang)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // The first attempt matches the card code exactly through an Entity SQL parameter,
                // with null mapped to the empty string. This branch does not filter on
                // AKTIV_CACHE.
                ANSTALLD anstalld = ctx.ANSTALLD.Where("it.KORTKOD == @kortkod", new ObjectParameter("kortkod", anstallningsstrang ?? string.Empty)).FirstOrDefault();
                if (anstalld == null)
                {
                    double anstnr;
                    // The fallback reads the string as a number under the current culture and
                    // matches it against ANST_NR among active rows only; for example, "1234" finds
                    // ANST_NR 1234. A null or non-numeric string leaves the result null.
                    if (double.TryParse(anstallningsstrang, out anstnr))
                    {
                        anstalld = ctx.ANSTALLD.Where(ans => ans.ANST_NR == anstnr && ans.AKTIV_CACHE == true).FirstOrDefault();
                    }
                }
                // The entity is returned after its context is disposed.
                return anstalld;
            }
        }

        /// <summary>
        /// Hämtar arbetstidsregeln som innehåller orsakskoderna.
        /// </summary>
        /// <param name="LOP_NR_ARBREGEL">Löpande nr för arbetstidsregeln.</param>
        /// <returns>Arbetstidsregeln.</returns>
        public ARBREGLER HamtaArbetstidsregel(int LOP_NR_ARBREGEL)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Returns null when the rule is missing or not yet activated by a truncate.
                return ctx.ARBREGLER.Where(a => a.LOP_NR_ARBREGLER == LOP_NR_ARBREGEL && a.AKTIV_CACHE == true).FirstOrDefault();
            }
        }

        /// <summary>
        /// Hämtar unika arbetstidsregeldID:n för aktuellt företag.
        /// </summary>
        /// <param name="regNrKontering">Företagets id.</param>
        /// <returns>Arbetstidsregeln.</returns>
        public int[] HamtaArbetstidsreglerUnique(int regNrKontering)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // AsEnumerable loads all employees and all company rows into memory, and the join
                // on FTG_NR runs in LINQ to Objects.
                var anstalldOchForetag = from arb in ctx.ANSTALLD.AsEnumerable() join ftg in ctx.FORETAG.AsEnumerable() on arb.FTG_NR equals ftg.FTG_NR select new { arb = arb, ftg = ftg };
                // A company with several FORETAG rows repeats its employees in the join; Distinct
                // removes those repeats. For example, active employees with rules 5, 3, 5 and one
                // with none give 3 and 5.
                var arbregler = (from arb in anstalldOchForetag where arb.arb.AKTIV_CACHE == true && arb.ftg.REG_NR == regNrKontering && arb.arb.LOP_NR_ARBREGLER != null && arb.arb.LOP_NR_ARBREGLER > 0 orderby (arb.arb.LOP_NR_ARBREGLER ?? 0) select (int)arb.arb.LOP_NR_ARBREGLER).Distinct();
                return arbregler.ToList().ToArray();
            }
        }

        /// <summary>
        /// Undersöker om det finns offline-stämplingar i cachen.
        /// </summary>
        /// <returns>True om det finns stämplingar annars false.</returns>
        public bool HasOfflineStamplingar()
        {
            bool hasStamplingar = false;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Fetching a single row is enough to answer the question without counting the
                // table.
                hasStamplingar = ctx.STAMPLINGAR.FirstOrDefault() != null;
            }
            return hasStamplingar;
        }

        /// <summary>
        /// Hämtar status som finns lagrad i cachen.
        /// </summary>
        /// <returns>Status för tidterminalen.</returns>
        public STATUS HamtaStatus()
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Null when CacheStatus has never run.
                return ctx.STATUS.FirstOrDefault();
            }
        }

        /// <summary>
        /// Denna metod hämtar namnet på en anställdning som är inaktiv eller inte finns i cachen. En statuskod i 
        /// returresultatet avgör om personen är registrerad eller ej.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som innehåller information om någon anställdning som finns i cachen och är inaktiv.</param>
        /// <returns>Ett namnresultat med status och anställd namn.</returns>
        public INamnresultat HamtaNamn(string anstallningsstrang)
        {
            var namnresultat = new Namnresultat();
            // Lookup goes through HamtaAnstalld, so both card codes and numeric employee numbers
            // are accepted.
            ANSTALLD anstalld = HamtaAnstalld(anstallningsstrang);
            if (anstalld != null)
            {
                // The comparison is false for a null rule as well as for 0 or below, so both cases
                // report SaknarArbetstidsregel. The name is filled in either way.
                if (anstalld.LOP_NR_ARBREGLER > 0)
                {
                    namnresultat.Status = EnumNamnresultatStatus.Namn;
                }
                else
                {
                    namnresultat.Status = EnumNamnresultatStatus.SaknarArbetstidsregel;
                }
                namnresultat.Namn = anstalld.NAMN;
            }
            else
            {
                // An unknown employee gets only a status; Namn is left unset.
                namnresultat.Status = EnumNamnresultatStatus.UkändAnställning;
            }
            return namnresultat;
        }

        /// <summary>
        /// Denna metod hämtar anställningen med hjälp av identitet.
        /// </summary>
        /// <param name="P_ID">Anställningens identitet.</param>
        /// <returns>Anställningsnummret första för anställningen.</returns>
        public double? HamtaAnstnr(int P_ID)
        {
            double? anstnr = null;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Only active employees with this P_ID are considered.
                var q = ctx.ANSTALLD.Where(ans => ans.P_ID == P_ID && ans.AKTIV_CACHE == true).Select(ans => ans.ANST_NR);
                // A number is returned only when exactly one row matches; none or several give
                // null. Count and ToList each run the query against the database.
                if (q != null && q.Count() == 1)
                {
                    anstnr = q.ToList()[0];
                }
            }
            return anstnr;
        }

        /// <summary>
        /// Hämtar namnet på orsakskoden som finns lagrat i cachen.
        /// </summary>
        /// <param name="orsakskodID">Orsakskodens id.</param>
        /// <returns>Namn på orsakskoden.</returns>
        public string HamtaOrsakskodNamn(int orsakskodID)
        {
            string orsakskodNamn = string.Empty;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Same pattern as HamtaAnstnr: the text is returned only for exactly one active
                // code, otherwise an empty string.
                var q = ctx.STAMPLINGSKODER.Where(ors => ors.LOP_NR_STAMPKOD == orsakskodID && ors.AKTIV_CACHE == true).Select(ors => ors.STAMPLINGSKOD_TXT);
                if (q != null && q.Count() == 1)
                {
                    orsakskodNamn = q.ToList()[0];
                }
            }
            return orsakskodNamn;
        }

        /// <summary>
        /// Denna metod hämtar ID för orsakskoden som hör samman med anställningen med givet orsakskodstyp.
        /// OBS: Metoden förlitar sig på registreringsnummer för orsakskoderna och avsedd att användas för angivna koder.
        /// </summary>
        /// <param name="person">Anställd med information om vilken orsakskodslinje vederbörande tillhör.</param>
        /// <param name="orsakskodTyp">Typ av orsakskod.</param>
        /// <returns>Orsakskodens id eller -1 om ingen orsakskod finns eller om det finns mera än en orsakskod.</returns>
        private int HamtaOrsakskodID(ANSTALLD person, OrsakskodTyp orsakskodTyp)
        {
            int orsakskodID = -1;
            int LOP_NR_STAMPTYP = (int)orsakskodTyp;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Both tables are loaded into memory, and codes are joined to companies by
                // registry number.
                var foretagaOchOrsakskoder = from ors in ctx.STAMPLINGSKODER.AsEnumerable() join ftg in ctx.FORETAG.AsEnumerable() on ors.REG_NR_STAMPKOD equals ftg.REG_NR select new { ors = ors, ftg = ftg };
                // Keeps active codes of the requested type whose registry belongs to the
                // employee's company under the "Kalendarie" description. The employee's work rule
                // plays no part here.
                var stamplingsKoder = from anst in foretagaOchOrsakskoder where anst.ors.AKTIV_CACHE == true && anst.ors.LOP_NR_STAMPTYP == LOP_NR_STAMPTYP && anst.ftg.FTG_NR == person.FTG_NR && anst.ftg.BESKRIVNING == ("Kalendarie") select anst.ors.LOP_NR_STAMPKOD;
                // For example, two matching codes give -1, as does none.
                if (stamplingsKoder != null && stamplingsKoder.Count() == 1)
                {
                    orsakskodID = stamplingsKoder.ToList()[0];
                }
            }
            return orsakskodID;
        }

        /// <summary>
        /// Denna metod hämtar ID för orsakskoden med angiven text. Matchningen måste vara exakt och id:t för orsakskoden returneras.
        /// OBS: Metoden förlitar sig på registreringsnummer för orsakskoderna och avsedd att användas för angivna koder.
        /// </summary>
        /// <param name="person">Anställd med information om vilken orsakskodslinje vederbörande tillhör.</param>
        /// <param name="orsakskodNamn">Orsakskodens namn.</param>
        /// <returns>Id för orsakskoden med angiet namn. Om inget ID kan hittas eller fler orsakskoder returneras -1.</returns>
        private int HamtaOrsakskodsIDByOrsaksnamn(ANSTALLD person, string orsakskodNamn)
        {
            int orsakskodID = -1;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                var foretagaOchOrsakskoder = from ors in ctx.STAMPLINGSKODER.AsEnumerable() join ftg in ctx.FORETAG.AsEnumerable() on ors.REG_NR_STAMPKOD equals ftg.REG_NR select new { ors = ors, ftg = ftg };
                // Unlike HamtaOrsakskodID, this also restricts to the employee's work rule. After
                // ToList the name is compared in memory with string equality, so the match is
                // exact and case-sensitive.
                var stamplingsKoder = (from anst in foretagaOchOrsakskoder where anst.ors.AKTIV_CACHE == true && anst.ors.LOP_NR_ARBREGLER == person.LOP_NR_ARBREGLER && anst.ftg.FTG_NR == person.FTG_NR && anst.ftg.BESKRIVNING == ("Kalendarie") select anst.ors).ToList().Where(ors => ors.STAMPLINGSKOD_TXT == orsakskodNamn).Select(ors => ors.LOP_NR_STAMPKOD);
                // Only a single match yields an ID; otherwise -1 stays.
                if (stamplingsKoder != null && stamplingsKoder.Count() == 1)
                {
                    orsakskodID = stamplingsKoder.ToList()[0];
                }
            }
            return orsakskodID;
        }

        /// <summary>
        /// Hämtar orsakskoderna för den anställningsträng med anställningsnummer och företagsnummer som angivits.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsinformation för den anställde.</param>
        /// <returns>Ett tom orsakskoderesultatobjekt med giltig statusinformation.</returns>
        public IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang)
        {
            var hamtaorsakskoderresultat = new Orsakskoderresultat();
            ANSTALLD person = HamtaAnstalld(anstallningsstrang);
            // An unknown employee returns only the UkändAnställning status.
            if (person == null)
            {
                hamtaorsakskoderresultat.Status = EnumOrsakskoderresultatStatus.UkändAnställning;
                return hamtaorsakskoderresultat;
            }
            // A missing or non-positive work rule is reported with the FelAktuelltDatum status,
            // and no codes are read.
            if (person.LOP_NR_ARBREGLER.HasValue == false || person.LOP_NR_ARBREGLER.Value <= 0)
            {
                hamtaorsakskoderresultat.Status = EnumOrsakskoderresultatStatus.FelAktuelltDatum;
                return hamtaorsakskoderresultat;
            }
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Codes bound to the employee's work rule, active only; start-page codes with rule
                // link 0 are not included.
                var q = ctx.STAMPLINGSKODER.Where(ors => ors.LOP_NR_ARBREGLER == person.LOP_NR_ARBREGLER && ors.AKTIV_CACHE == true);
                List<OrsakskodEntity> orsakskoder = new List<OrsakskodEntity>(q.Count());
                foreach (STAMPLINGSKODER item in q)
                {
                    OrsakskodEntity orsakskoderEntity = new OrsakskodEntity();
                    orsakskoderEntity.ID = item.LOP_NR_STAMPKOD;
                    orsakskoderEntity.Namn = item.STAMPLINGSKOD_TXT;
                    orsakskoderEntity.Rad = (int)item.RAD;
                    orsakskoderEntity.Kolumn = (int)item.KOLUMN;
                    orsakskoderEntity.OrsakskodTyp = (OrsakskodTyp)item.LOP_NR_STAMPTYP;
                    orsakskoderEntity.KravNarstaende = item.KRAV_NARSTAENDE;
                    orsakskoder.Add(orsakskoderEntity);
                }
                // The codes and the Ok status are set only when the employee and the rule checks
                // passed.
                hamtaorsakskoderresultat.Orsakskoder = orsakskoder.ToArray();
                hamtaorsakskoderresultat.Status = EnumOrsakskoderresultatStatus.Ok;
            }

            //Fyll på med namn
            hamtaorsakskoderresultat.Namn = person.NAMN;
            // The name comes from the employee entity loaded before the context was opened.
            return hamtaorsakskoderresultat;
        }


        /// <summary>
        /// Hämtar konteringsrubrikerna för den anställningsträng med anställningsnummer och företagsnummer som angivits.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsinformation för den anställde.</param>
        /// <returns>Ett tom konteringsrubrikresultatobjekt med giltig statusinformation.</returns>
        public IKonteringsrubrikresultat HamtaKonteringsrubriker(string anstallningsstrang)
        {
            var konteringsrubrikresultat = new Konteringsrubrikresultat();
            ANSTALLD person = HamtaAnstalld(anstallningsstrang);
            if (person == null)
            {
                konteringsrubrikresultat.Status = EnumKonteringsrubrikresultatStatus.UkändAnställning;
                return konteringsrubrikresultat;
            }

            if (person.LOP_NR_ARBREGLER.HasValue == false || person.LOP_NR_ARBREGLER.Value <= 0)
            {
                konteringsrubrikresultat.Status = EnumKonteringsrubrikresultatStatus.FelAktuelltDatum;
                return konteringsrubrikresultat;
            }

            // The rule is read in its own context before this method opens the next one; it is
            // null if the rule is missing or inactive.
            ARBREGLER arbregel = HamtaArbetstidsregel(person.LOP_NR_ARBREGLER.Value);
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // The project-time code is the first "PROJ" code in the rule's registry, without
                // an AKTIV_CACHE filter. Without a rule or such a code, the method returns
                // WorkRuleNotExist with no rubrics.
                STAMPLINGSKODER ors = arbregel == null ? null : ctx.STAMPLINGSKODER.FirstOrDefault(o => o.STAMPLINGSKOD_TXT == "PROJ" && o.REG_NR_STAMPKOD == arbregel.REG_NR_ARBREGLER);
                if (ors == null)
                {
                    konteringsrubrikresultat.Status = EnumKonteringsrubrikresultatStatus.WorkRuleNotExist;
                    return konteringsrubrikresultat;
                }
                konteringsrubrikresultat.ProjektTidOrsakskodID = ors.LOP_NR_STAMPKOD;

                // Rubrics are those of the employee's company. Only ID, company number and name
                // are projected; sort order and RUB_LAST are not copied.
                var rubriker = (from rub in ctx.KONTRUB where rub.FTG_NR == person.FTG_NR select new KonteringsrubrikEntity { ID = rub.LOP_NR_KONTRUB, FtgNr = rub.FTG_NR, Namn = rub.NAMN }).ToArray();
                konteringsrubrikresultat.Personnamn = person.NAMN;
                konteringsrubrikresultat.Status = EnumKonteringsrubrikresultatStatus.Ok;
                konteringsrubrikresultat.Konteringsrubriker = rubriker;
            }

            return konteringsrubrikresultat;
        }
        /// <summary>
        /// Denna metod hämtar systemupplägget för av tidterminalen
        /// </summary>
        /// <returns>Systemuppläggets informationen som finns i cachen i hämtningsresultatet.</returns>
        public IInstallningarStartsidaresultat HamtaInstallningarStartsida()
        {
            var installningarStartsidaResultat = new InstallningarStartsidaresultat();
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                //First query the orsakskoder
                var q = ctx.STAMPLINGSKODER.Where(ors => ors.LOP_NR_ARBREGLER == 0);
                // The rule-link-0 filter selects the start-page codes written by
                // CacheInstallningar. There is no AKTIV_CACHE filter here.
                List<OrsakskodEntity> orsakskoder = new List<OrsakskodEntity>(q.Count());
                foreach (var item in q)
                {
                    OrsakskodEntity orsakskoderEntity = new OrsakskodEntity();
                    orsakskoderEntity.ID = item.LOP_NR_STAMPKOD;
                    orsakskoderEntity.Namn = item.STAMPLINGSKOD_TXT;
                    orsakskoderEntity.Rad = (int)item.RAD;
                    orsakskoderEntity.Kolumn = (int)item.KOLUMN;
                    // Enum.Parse on the stored number's text returns that numeric value as
                    // OrsakskodTyp, so "2" gives (OrsakskodTyp)2.
                    orsakskoderEntity.OrsakskodTyp = (OrsakskodTyp)Enum.Parse(typeof(OrsakskodTyp), item.LOP_NR_STAMPTYP.ToString());
                    // The registry number is carried here, whereas HamtaOrsakskoder does not set
                    // it.
                    orsakskoderEntity.RegNr = item.REG_NR_STAMPKOD;
                    orsakskoder.Add(orsakskoderEntity);
                }
                // These projections are deferred; the ToArray calls below run them while the
                // context is still open.
                var knappar = ctx.INSTALLNINGARKNAPPAR.Select(inst => new InstallningarKnapparresultat<bool>{ Namn = inst.NAMN, Value = inst.VARDE });
                var customknappar = ctx.INSTALLNINGARCUSTOMKNAPPAR.Select(inst => new InstallningarKnapparresultat<string> { Namn = inst.NAMN, Value = inst.VARDE });
                installningarStartsidaResultat.Orsakskoder = orsakskoder.ToArray();
                installningarStartsidaResultat.Knappar = knappar.ToArray();
                installningarStartsidaResultat.CustomKnappar = customknappar.ToArray();
                // All three arrays are materialised before the context is disposed.
                return installningarStartsidaResultat;
            }
        }

        /// <summary>
        /// Denna metod hämtar antalet offline stämplingar som finns i cachen.
        /// </summary>
        /// <param name="count">Maximalt antal personer som ska hämtas upp.</param>
        /// <returns>Array med offlinestämplingar som kan offlinestämplas.</returns>
        public OfflinestamplingEntity[] HamtaStamplingar(int count)
        {
            OfflinestamplingEntity[] stamplingar = null;

            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Oldest first by TIDPUNKT, at most count rows. Include brings each stamping's
                // kontering rows with the same query.
                var stamplingQuery = (ctx.STAMPLINGAR.Include("STAMPLING_KONTRUB").OrderBy(sta => sta.TIDPUNKT).Take(count));
                // Count runs as a separate query and only sizes the list.
                List<OfflinestamplingEntity> stampl = new List<OfflinestamplingEntity>(stamplingQuery.Count());
                foreach (STAMPLINGAR item in stamplingQuery)
                {
                    // Each STAMPLING_KONTRUB row becomes one pair of rubric and begrepp. Names and
                    // value come from the copies stored on the row, not from KONTRUB or KONTBGR.
                    Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> kontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity>(item.STAMPLING_KONTRUB.Count());
                    foreach (STAMPLING_KONTRUB konteringsinfo in item.STAMPLING_KONTRUB)
                    {
                        KonteringsrubrikEntity konteringsRubrik = new KonteringsrubrikEntity();
                        konteringsRubrik.ID = konteringsinfo.LOP_NR_KONTRUB;
                        konteringsRubrik.FtgNr = konteringsinfo.FTG_NR;
                        konteringsRubrik.Namn = konteringsinfo.KONTRUB_NAMN;
                        KonteringsbegreppEntity konteringsbegrepp = new KonteringsbegreppEntity();
                        konteringsbegrepp.ID = konteringsinfo.LOP_NR_KONTBGR;
                        konteringsbegrepp.FtgNr = konteringsinfo.FTG_NR;
                        konteringsbegrepp.Varde = konteringsinfo.KONTBGR_VARDE;
                        konteringsbegrepp.Namn = konteringsinfo.KONTBGR_NAMN;
                        kontering.Add(konteringsRubrik, konteringsbegrepp);
                    }
                    OfflinestamplingEntity stamplingsEntity = new OfflinestamplingEntity();
                    stamplingsEntity.Tidpunkt = item.TIDPUNKT;
                    stamplingsEntity.TidpunktSlut = item.TIDPUNKTSLUT;
                    stamplingsEntity.OrsakskodID = item.LOP_NR_STAMPKOD;
                    // The stored one-letter direction is mapped back to the enum; "P" comes back
                    // as BO and unknown letters as Okänd.
                    stamplingsEntity.Riktning = ConvertRiktningStrToEnum(item.RIKTNING);
                    stamplingsEntity.Konteringsinformation = kontering;
                    // The row's Guid as text is the key that RaderaStamplingar later expects in
                    // OfflinestamplingarStatus.
                    stamplingsEntity.UniqueIDOfflinestampling = item.STAMPLINGAR_ID.ToString();
                    stamplingsEntity.P_ID = item.P_ID;
                    stamplingsEntity.FtgNr = item.FTG_NR;
                    stampl.Add(stamplingsEntity);

                }
                stamplingar = stampl.ToArray();
            }
            return stamplingar;
        }

        /// <summary>
        /// Denna metod tar bort vald offlinestämplingarna i databasen som sökts upp.
        /// </summary>
        /// <param name="offlineStamplingResultat">Offline resultatet som har Guid som key och boolean om den är exporterad eller inte som value.</param>
        /// <param name="force">Ska även icke exporterade offline-stämplingar raderas.</param>
        public void RaderaStamplingar(IOfflinestamplingResultat offlineStamplingResultat, bool force)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                ctx.Connection.Open();
                // Each key is a stamping Guid as text, and the value says whether it was exported.
                // An entry is deleted when exported or when force is set; for example, an entry
                // marked false with force false is kept.
                foreach (KeyValuePair<string, bool> kvp in offlineStamplingResultat.OfflinestamplingarStatus)
                {
                    if (kvp.Value | force)
                    {
                        // The key must be a valid Guid string; otherwise the Guid constructor
                        // throws and later entries are not processed.
                        Guid guid = new Guid(kvp.Key);
                        // Include loads the child rows so they can be deleted along with the
                        // stamping. Guids that are no longer present are skipped.
                        STAMPLINGAR stamplingar = ctx.STAMPLINGAR.Include("STAMPLING_KONTRUB").FirstOrDefault(sta => sta.STAMPLINGAR_ID == guid);
                        if (stamplingar != null)
                        {
                            // The children are copied first because DeleteObject removes each one
                            // from the navigation collection, which would change the collection
                            // while it is being enumerated.
                            List<STAMPLING_KONTRUB> stamplingKontering = new List<STAMPLING_KONTRUB>(stamplingar.STAMPLING_KONTRUB.Count());
                            foreach (STAMPLING_KONTRUB item in stamplingar.STAMPLING_KONTRUB)
                            {
                                stamplingKontering.Add(item);
                            }
                            foreach (STAMPLING_KONTRUB item in stamplingKontering)
                            {
                                ctx.DeleteObject(item);
                            }
                            ctx.DeleteObject(stamplingar);
                            // Each stamping is saved on its own. If a later entry fails, the
                            // deletions already saved remain.
                            ctx.SaveChanges();
                        }
                    }
                }
                ctx.Connection.Close();
            }
        }

        /// <summary>
        /// Denna metod hämtar den anställdes stämplingar inom angivet datumintervall tillsammans med tillgängliga orsakskoder.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som identifierar den anställde.</param>
        /// <param name="franDatum">Från datum för sökningen.</param>
        /// <param name="tillDatum">Till datum för sökningen.</param>
        /// <returns>Resultat med stämplingar, orsakskoder och status.</returns>
        public ITidigareStamplingarResultat HamtaTidigareStamplingar(string anstallningsstrang, DateTime franDatum, DateTime tillDatum)
        {
            var tidigareStamplingar = new TidigareStamplingarResultat();
            ANSTALLD person = HamtaAnstalld(anstallningsstrang);
            // An unknown employee gets an empty stamping array, and its Orsakskoder are left
            // unset.
            if (person == null)
            {
                tidigareStamplingar.Status = EnumTidigareStamplingarResultatStatus.UkändAnställning;
                tidigareStamplingar.Stamplingar = new StamplingEntity[0];
                return tidigareStamplingar;
            }

            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Both date bounds are inclusive, and the rows come back ordered by time.
                var stamplingQuery = (ctx.STAMPLINGAR.Include("STAMPLING_KONTRUB").Where(sta => sta.P_ID == person.P_ID && sta.TIDPUNKT >= franDatum && sta.TIDPUNKT <= tillDatum).OrderBy(sta => sta.TIDPUNKT));
                List<StamplingEntity> stampl = new List<StamplingEntity>(stamplingQuery.Count());
                foreach (STAMPLINGAR item in stamplingQuery)
                {
                    Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> kontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity>(item.STAMPLING_KONTRUB.Count());
                    foreach (STAMPLING_KONTRUB konteringsinfo in item.STAMPLING_KONTRUB)
                    {
                        KonteringsrubrikEntity konteringsRubrik = new KonteringsrubrikEntity();
                        konteringsRubrik.ID = konteringsinfo.LOP_NR_KONTRUB;
                        konteringsRubrik.FtgNr = konteringsinfo.FTG_NR;
                        konteringsRubrik.Namn = konteringsinfo.KONTRUB_NAMN;
                        KonteringsbegreppEntity konteringsbegrepp = new KonteringsbegreppEntity();
                        konteringsbegrepp.ID = konteringsinfo.LOP_NR_KONTBGR;
                        konteringsbegrepp.FtgNr = konteringsinfo.FTG_NR;
                        konteringsbegrepp.Varde = konteringsinfo.KONTBGR_VARDE;
                        konteringsbegrepp.Namn = konteringsinfo.KONTBGR_NAMN;
                        kontering.Add(konteringsRubrik, konteringsbegrepp);
                    }
                    StamplingEntity stamplingsEntity = new StamplingEntity();
                    stamplingsEntity.Tidpunkt = item.TIDPUNKT;
                    stamplingsEntity.TidpunktSlut = item.TIDPUNKTSLUT;
                    stamplingsEntity.OrsakskodID = item.LOP_NR_STAMPKOD;
                    stamplingsEntity.Riktning = ConvertRiktningStrToEnum(item.RIKTNING);
                    stamplingsEntity.Konteringsinformation = kontering;
                    // Unlike HamtaStamplingar, no Guid, P_ID or company number is copied into
                    // these entities.
                    stampl.Add(stamplingsEntity);

                }
                tidigareStamplingar.Stamplingar = stampl.ToArray();
                tidigareStamplingar.Status = EnumTidigareStamplingarResultatStatus.Ok;
            }
            // The employee's rule codes come first, then start-page codes whose ID is not yet in
            // the list. For example, rule codes 1 and 2 plus start-page codes 2 and 7 give 1, 2
            // and 7.
            var listorsakskoder = new List<IOrsakskodEntity>();
            // HamtaOrsakskoder resolves the employee again from the same string.
            listorsakskoder.AddRange(HamtaOrsakskoder(anstallningsstrang).Orsakskoder);

            var orsakskoderStartsida = HamtaInstallningarStartsida().Orsakskoder;
            foreach (var itemorsakskoderStartsida in orsakskoderStartsida)
            {
                if (!listorsakskoder.Exists(ors => ors.ID == itemorsakskoderStartsida.ID))
                {
                    listorsakskoder.Add(itemorsakskoderStartsida);
                }
            }

            tidigareStamplingar.Orsakskoder = listorsakskoder.ToArray();
            return tidigareStamplingar;
        }

        /// <summary>
        /// Kolla om cachen är redo signalerat av statusraden.
        /// </summary>
        /// <returns>True om cachen är redo.</returns>
        public bool IsCacheReady()
        {
            bool isCacheReady = false;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // With no status row the cache counts as not ready; otherwise the row's
                // AKTIV_CACHE flag decides.
                STATUS status = ctx.STATUS.FirstOrDefault();
                if (status != null)
                {
                    isCacheReady = status.AKTIV_CACHE;
                }
            }
            return isCacheReady;
        }

        /// <summary>
        /// Hämtar statusen med inloggningsmöjligheter för offlinegränssnittet.
        /// </summary>
        /// <returns>Inloggningsstatus.</returns>
        public Inloggningsstatus Inloggningstatus()
        {
            Inloggningsstatus currentinloggningsstatus = Inloggningsstatus.Unknown;
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // With no row the result stays Unknown. Rows written by CacheStatus always have
                // INLOGGNINGSSTATUS set, so Value has something to read.
                STATUS status = ctx.STATUS.FirstOrDefault();
                if (status != null)
                {
                    currentinloggningsstatus = (Inloggningsstatus)status.INLOGGNINGSSTATUS.Value;
                }
            }
            return currentinloggningsstatus;
        }

        /// <summary>
        /// Skapar en offlinestämpling vilken läggs i stämplingsdatabasen för offlineläget så passagen kan stämplas in senare.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som identifierar den anställde.</param>
        /// <param name="stamplingsEntity">Information om stämplingen.</param>
        /// <param name="medKontroll">Anger om stämplingen ska kontrolleras.</param>
        /// <returns>Information om stämplingen med status för stämplingen.</returns>
        public IStamplingsresultat SkapaOnlinestampling(string anstallningsstrang, StamplingEntity stamplingsEntity, bool medKontroll)
        {
            Stamplingsresultat info = new Stamplingsresultat();
            // Lookup through HamtaAnstalld; the checks below return early, before anything is
            // written.
            ANSTALLD anstalld = HamtaAnstalld(anstallningsstrang);

            // Kolla om ANSTALLNINGEN finns registrerad. Om den inte finns registrerad, avbryt.
            if (anstalld == null)
            {
                info.Status = EnumStamplingsresultatStatus.FelId;
                return info;
            }

            // Kolla om ANSTÄLLNINGEN finns registrerad MED KORREKT ARB.TID.SREGEL!!. Om den inte finns med arbetstidsregel, avbryt.
            if (anstalld.LOP_NR_ARBREGLER.HasValue == false || anstalld.LOP_NR_ARBREGLER.Value <= 0)
            {
                info.Status = EnumStamplingsresultatStatus.UkändArbetstidsregel;
                return info;
            }

            // Hämta ev. orsakskoder som matchar PERSONENS Arbetstidsregel.            
            if (stamplingsEntity.OrsakskodID <= 0)
            {
                // Om klienten uppger absent och arbetsskada. Dvs försök skapa stämpling med klientens uppgivna orsakskodTyp - dessa ska finnas i kodmatrisen som ej är förhandsparerad
                if ((stamplingsEntity.OrsakskodTyp & (OrsakskodTyp.Frånvaro | OrsakskodTyp.Arbetsskada)) > 0)
                {
                    // Denna metod förlitar sig på registreringsnummer för orsakskoderna och avsedd att användas för angivna koder, dvs inte inbokad sjuktid.
                    stamplingsEntity.OrsakskodID = HamtaOrsakskodID(anstalld, stamplingsEntity.OrsakskodTyp);
                }
                else if (string.IsNullOrEmpty(stamplingsEntity.OrsakskodNamn) == false)
                {
                    // Fortsätt med matchning mot namn - ex för PROJ          
                    stamplingsEntity.OrsakskodID = HamtaOrsakskodsIDByOrsaksnamn(anstalld, stamplingsEntity.OrsakskodNamn);
                }
            }
            // If the caller gave no positive code ID, it was resolved above: Frånvaro or
            // Arbetsskada bits use the type lookup, and otherwise a non-empty name uses the name
            // lookup. Either lookup can give -1, and whatever value results is reported back and
            // stored.
            info.OrsakskodID = stamplingsEntity.OrsakskodID;

            //Skapa offlinestamplingen.
            OfflinestamplingEntity offlinestamplingEntity = new OfflinestamplingEntity();
            // The stamping takes P_ID and company number from the cached employee, not from the
            // caller.
            offlinestamplingEntity.P_ID = anstalld.P_ID;
            offlinestamplingEntity.FtgNr = anstalld.FTG_NR;
            offlinestamplingEntity.OrsakskodID = stamplingsEntity.OrsakskodID;
            offlinestamplingEntity.Riktning = stamplingsEntity.Riktning;
            offlinestamplingEntity.Tidpunkt = stamplingsEntity.Tidpunkt;
            offlinestamplingEntity.TidpunktSlut = stamplingsEntity.TidpunktSlut;
            offlinestamplingEntity.Konteringsinformation = stamplingsEntity.Konteringsinformation;


            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                int countSave = 0;
                // The row gets a new Guid, which later becomes its UniqueIDOfflinestampling. The
                // direction is stored as a letter, so Riktning.Ut becomes "U".
                STAMPLINGAR stampling = STAMPLINGAR.CreateSTAMPLINGAR(Guid.NewGuid(), offlinestamplingEntity.P_ID, offlinestamplingEntity.OrsakskodID, ConvertRiktningEnumToStr(stamplingsEntity.Riktning), offlinestamplingEntity.FtgNr);
                stampling.TIDPUNKT = offlinestamplingEntity.Tidpunkt;
                stampling.TIDPUNKTSLUT = offlinestamplingEntity.TidpunktSlut;
                if (offlinestamplingEntity.Konteringsinformation != null)
                {

                    foreach (var konteringsinfo in offlinestamplingEntity.Konteringsinformation)
                    {
                        // Each kontering pair becomes a child row with its own Guid. It copies the
                        // rubric and begrepp names and the value, so HamtaStamplingar can rebuild
                        // the pair without the rubric and begrepp tables.
                        STAMPLING_KONTRUB stamplingInformation = STAMPLING_KONTRUB.CreateSTAMPLING_KONTRUB(Guid.NewGuid(), konteringsinfo.Key.FtgNr, offlinestamplingEntity.OrsakskodID, konteringsinfo.Key.ID, konteringsinfo.Value.ID);
                        stamplingInformation.KONTBGR_NAMN = konteringsinfo.Value.Namn;
                        stamplingInformation.KONTBGR_VARDE = konteringsinfo.Value.Varde;
                        stamplingInformation.KONTRUB_NAMN = konteringsinfo.Key.Namn;
                        stampling.STAMPLING_KONTRUB.Add(stamplingInformation);
                    }
                    // For example, two kontering pairs plus the stamping itself give an expected
                    // 3.
                    countSave += offlinestamplingEntity.Konteringsinformation.Count();
                }
                ctx.AddToSTAMPLINGAR(stampling);
                countSave++;
                // Only a shortfall throws; saving more entries than expected passes.
                if (ctx.SaveChanges() < countSave)
                {
                    throw new Exception("Fel vid skapande av registrering.");
                }

                // Fortsätt med kokntroll - kontakontering - kräver jag att anställda ska konteras?
                if (HamtaArbetstidsregel(anstalld.LOP_NR_ARBREGLER.Value).KRAV_KONTERING_VID_INSTAMPLING)
                {
                    // When the rule requires kontering at clock-in and none was given, the
                    // stamping is already saved. The result returns Ok with KravKontering set, but
                    // without name, direction or times.
                    if (stamplingsEntity.Konteringsinformation == null || stamplingsEntity.Konteringsinformation.Count() == 0)
                    {
                        info.KravKontering = true;
                        info.Status = EnumStamplingsresultatStatus.Ok;
                        return info;
                    }
                }
            }

            // HamtaNamn looks the employee up again to fill in the name.
            info.Namn = HamtaNamn(anstallningsstrang).Namn;
            info.Riktning = offlinestamplingEntity.Riktning;
            info.Status = EnumStamplingsresultatStatus.Ok;
            // Times are copied only when present, so the result keeps its defaults for missing
            // ones.
            if (offlinestamplingEntity.Tidpunkt.HasValue)
            {
                info.Tidpunkt = offlinestamplingEntity.Tidpunkt.Value;
            }
            if (offlinestamplingEntity.TidpunktSlut.HasValue)
            {
                info.TidpunktSlut = offlinestamplingEntity.TidpunktSlut.Value;
            }
            return info;
        }

        /// <summary>
        /// Hämtar företagsnumret med hjälp av regnummer.
        /// </summary>
        /// <param name="RegNrKontering">Registreringsnummer.</param>
        /// <returns>Foretagsnummret.</returns>
        public int[] HamtaForetagNummer(int RegNrKontering)
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // A registry number can belong to several companies, so all of them are returned;
                // an unknown number gives an empty array.
                return ctx.FORETAG.Where(ftg => ftg.REG_NR == RegNrKontering).Select(ftg => ftg.FTG_NR).ToArray();
            }
        }

        /// <summary>
        /// Hämtar lägsta företagsnummer per registreringsnummer för kalendarieregistren.
        /// </summary>
        /// <returns>Foretagsnummret.</returns>
        public int[] HamtaForetagGroupByRegNrKalendarie()
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // For example, "Kalendarie" rows (reg 1, company 7), (reg 1, company 3) and (reg
                // 2, company 9) give 3 and 9. There is no OrderBy, so the order of the array is
                // not fixed.
                return ctx.FORETAG.Where(ftg => ftg.BESKRIVNING == "Kalendarie").GroupBy(ftg => ftg.REG_NR).Select(gr => gr.Min(f => f.FTG_NR)).ToArray();
            }
        }

        /// <summary>
        /// Hämtar lägsta företagsnummer per registreringsnummer för konteringsregistren.
        /// </summary>
        /// <returns>Foretagsnummret.</returns>
        public int[] HamtaForetagGroupByRegNrKonteringar()
        {
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                // Same grouping as the calendar variant, but over the rows described
                // "Konteringar".
                return ctx.FORETAG.Where(ftg => ftg.BESKRIVNING == "Konteringar").GroupBy(ftg => ftg.REG_NR).Select(gr => gr.Min(f => f.FTG_NR)).ToArray();
            }
        }

        /// <summary>
        /// Hämtar en sida av rubrikens konteringsbegrepp ur cachen.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som identifierar den anställde.</param>
        /// <param name="konteringsrubrikID">Konteringsrubrikens id.</param>
        /// <param name="pageSize">Antal begrepp per sida.</param>
        /// <param name="pageNumber">Sidans nummer, med början på 0.</param>
        /// <returns>Konteringsbegreppen på sidan och antalet sidor.</returns>
        public IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber)
        {
            return HamtaKonteringsbegrepp(anstallningsstrang, konteringsrubrikID, (q, resultat) =>
            {
                // For example, 45 begrepp with pageSize 20 give Ceiling(2.25) = 3 pages.
                resultat.PageCount = (int)Math.Ceiling((double)q.Count() / pageSize);
                // LINQ to Entities accepts Skip only on ordered input, so sorting by VARDE comes
                // first. Page 2 of size 20 skips 40 and returns items 41 to 45.
                return q.OrderBy(kon => kon.VARDE).Skip(pageNumber * pageSize).Take(pageSize);
            });
        }

        /// <summary>
        /// Hämtar rubrikens konteringsbegrepp med angivet värde ur cachen.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som identifierar den anställde.</param>
        /// <param name="konteringsrubrikID">Konteringsrubrikens id.</param>
        /// <param name="varde">Konteringsbegreppets värde.</param>
        /// <returns>Konteringsbegreppen med värdet.</returns>
        public IKonteringsbegreppresultat HamtaSpecifiktKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            // Exact VARDE match with no paging, so PageCount is left at its default.
            return HamtaKonteringsbegrepp(anstallningsstrang, konteringsrubrikID, (q, resultat) => q.Where(kon => kon.VARDE == varde));
        }

        /// <summary>
        /// Meddelanden sparas inte i cachen, så offline finns inga.
        /// </summary>
        public IMeddelandeResultat HamtaMeddelandeResultat(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus)
        {
            // Messages are not cached, so an empty array is returned rather than null.
            return new MeddelandeResultat { Medelanden = new IMeddelande[0] };
        }

        /// <summary>
        /// Meddelanden sparas inte i cachen, så offline finns inga nya.
        /// </summary>
        public bool KontrolleraNyaMeddelanden(string anstallningsstrang, DateTime franDatum)
        {
            return false;
        }

        /// <summary>
        /// Meddelanden sparas inte i cachen, så offline finns inget att radera.
        /// </summary>
        public void RaderaMeddelande(string anstallningsstrang, string UniqueID)
        {
        }

        /// <summary>
        /// Meddelanden sparas inte i cachen, så offline finns inga sidor.
        /// </summary>
        public int HamtaAntalMeddelandesidor(string anstallningsstrang, DateTime fromDate, int sidStorlek)
        {
            return 0;
        }

        /// <summary>
        /// Meddelanden sparas inte i cachen, så offline finns ingen status att uppdatera.
        /// </summary>
        public void UppdateraMeddelandStatus(string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status)
        {
        }

        #region Private methods

        /// <summary>
        /// Hämtar aktiva konteringsbegrepp för rubriken: den anställdes företags egna och företagets konteringsregisters gemensamma.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som identifierar den anställde.</param>
        /// <param name="konteringsrubrikID">Konteringsrubrikens id.</param>
        /// <param name="urval">Väljer ut begreppen ur frågan och kan sätta fler värden i resultatet.</param>
        /// <returns>Konteringsbegreppsresultatet.</returns>
        private IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, Func<IQueryable<KONTBGR>, Konteringsbegreppresultat, IQueryable<KONTBGR>> urval)
        {
            // The result starts with an empty array, so the early return still gives callers a
            // non-null list.
            var konteringsbegreppresultat = new Konteringsbegreppresultat { Konteringsbegrepp = new IKonteringsbegreppEntity[0] };
            ANSTALLD person = HamtaAnstalld(anstallningsstrang);
            if (person == null)
            {
                // An employee who cannot be resolved is reported as FelaktigtForetag.
                konteringsbegreppresultat.Status = EnumKonteringsbegreppresultatStatus.FelaktigtForetag;
                return konteringsbegreppresultat;
            }
            using (TidterminalDatabaseEntities ctx = new TidterminalDatabaseEntities(this.EntityConnectionString))
            {
                int ftgNr = person.FTG_NR;
                // The cast to int? makes FirstOrDefault give null when the company has no
                // "Konteringar" row, instead of 0, which could match begrepp stored with registry
                // number 0.
                int? regNr = ctx.FORETAG.Where(ftg => ftg.FTG_NR == ftgNr && ftg.BESKRIVNING == "Konteringar").Select(ftg => (int?)ftg.REG_NR).FirstOrDefault();
                // Keeps active begrepp of the rubric that belong either directly to the employee's
                // company or to that company's kontering registry, as stored by
                // CacheKonteringsbegrepp.
                var q = ctx.KONTBGR.Where(kon => kon.LOP_NR_KONTRUB == konteringsrubrikID && kon.AKTIV_CACHE == true && (kon.FTG_NR == ftgNr || kon.REG_NR_KONTBGR == regNr));
                // The caller's urval runs first and may set PageCount. AsEnumerable then moves the
                // projection into KonteringsbegreppEntity to memory.
                konteringsbegreppresultat.Konteringsbegrepp = urval(q, konteringsbegreppresultat).AsEnumerable().Select(kon => new KonteringsbegreppEntity
                    { ID = kon.LOP_NR_KONTBGR, RubID = kon.LOP_NR_KONTRUB, FtgNr = kon.FTG_NR, RegNr = kon.REG_NR_KONTBGR, Namn = kon.NAMN, Varde = kon.VARDE }).ToArray();
                konteringsbegreppresultat.Status = EnumKonteringsbegreppresultatStatus.OK;
            }
            return konteringsbegreppresultat;
        }

        /// <summary>
        /// Denna metod kör igenom vald sql-sats.
        /// </summary>
        /// <param name="c">ObjectContext som används i samband med sql-satseb.</param>
        /// <param name="sql">Sql-satsen som ska köras.</param>
        /// <param name="param">Parametrar för sql-satsen.</param>
        private static void ExecuteSql(ObjectContext c, string sql, params SqlCeParameter[] param)
        {
            // The raw SqlCeConnection underneath the entity connection runs the SQL text directly,
            // bypassing the model.
            SqlCeConnection con = (SqlCeConnection)((EntityConnection)c.Connection).StoreConnection;
            // The earlier state decides the finally block: a connection the caller opened stays
            // open, and one opened here is closed again.
            ConnectionState previousConnectionState = con.State;

            try
            {
                if (previousConnectionState != ConnectionState.Open)
                {
                    con.Open();  // open connection if not already open
                }

                using (SqlCeCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // With no parameters passed, param is an empty array and nothing is added.
                    cmd.Parameters.AddRange(param);
                    // The number of affected rows is not used.
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (previousConnectionState != ConnectionState.Open)
                {
                    con.Close();  // only close connection if not previously open
                }
            }
        }

        /// <summary>
        /// Konverterar riktningssträng till enum.
        /// </summary>
        /// <param name="riktning">Riktningssträngen.</param>
        /// <returns>Riktning för stämplingen.</returns>
        private Riktning ConvertRiktningStrToEnum(string riktning)
        {
            switch (riktning)
            {
                case "I": return Riktning.In;
                case "U": return Riktning.Ut;
                // "B" and "P" both map to BO; the reverse conversion always writes "B".
                case "B": return Riktning.BO;
                case "P": return Riktning.BO;
                case "S": return Riktning.STPås;
                case "H": return Riktning.HTid;
                case "": return Riktning.Okänd;
                // Null, empty and any other letter all give Okänd.
                default: return Riktning.Okänd;
            }
        }

        /// <summary>
        /// Konverterar riktningen från enum till sträng.
        /// </summary>
        /// <param name="riktning">Riktningsenumen som ska konverteras.</param>
        /// <returns>Riktningsenum som sträng.</returns>
        private string ConvertRiktningEnumToStr(Riktning riktning)
        {
            switch (riktning)
            {
                case Riktning.In: return "I";
                case Riktning.Ut: return "U";
                case Riktning.BO: return "B";
                case Riktning.STPås: return "S";
                case Riktning.HTid: return "H";
                // Okänd and any value without its own case become the empty string, which converts
                // back to Okänd.
                default: return "";
            }
        }

        #endregion

        /// <summary>
        /// Static, so it is shared by every TidterminalSqlCEClient in the process; only
        /// CacheInstallningar locks on it.
        /// </summary>
        private static object m_SyncRoot = new object();
    }

}
