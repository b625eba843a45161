/*
 * Drives TidterminalSqlCEClient against a throwaway SQL Server Compact database. The constructor
 * points local application data at a per-test temp directory, and each test first calls
 * SetUpDataStore. Cacha then fills the cache under one cache Guid, in the same call order as a
 * refresh. The tests then query names, reason codes, account headings, settings and account values
 * offline, create offline stampings and delete them by the server's per-stamping status. Dispose
 * removes the directory and with it the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine;
using Xunit;

namespace Tidterminal.Tests.Offline
{
    /// <summary>
    /// Offlinecachen genom TidterminalSqlCEClient som StartWindow använder den (SetUpDataStore, RefreshCache,
    /// offlinestämpling och synkronisering). Varje test har en egen databas under en egen temporär LocalApplicationData.
    /// Företag 1 (kalendarieregister 10, konteringsregister 20); Anna 1001 (kort ABC123, regel 5 kräver kontering), Bertil 1002 (ingen regel).
    /// </summary>
    public class OfflineTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives each test its own directory, since xUnit creates one
        /// instance per test.
        /// </summary>
        private readonly string m_Katalog = Path.Combine(Path.GetTempPath(), "tidterminal-offline-" + Guid.NewGuid().ToString("N"));
        private readonly Guid m_Alias = Guid.NewGuid();
        private readonly TidterminalSqlCEClient m_Klient;

        public OfflineTests()
        {
            // Klienten läser LocalApplicationData (XDG_DATA_HOME) när den skapas; onlinetesterna behåller sin katalog
            string tidigare = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // The variable is process-wide, so it is set only around the constructor and then put
            // back. If it was unset, passing null removes it again.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_Katalog);
            m_Klient = new TidterminalSqlCEClient(m_Alias, "hemligt");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", tidigare);
        }

        /// <summary>
        /// AntalTabeller opens this file directly, so it relies on the client placing its database
        /// under this path, named by the alias.
        /// </summary>
        private string Databas => Path.Combine(m_Katalog, @"Cydemex\TalroZa\CydemexTidterminal\", "CydemexTidterminal_" + m_Alias + ".sdf");

        public void Dispose()
        {
            Directory.Delete(m_Katalog, true);
        }

        private int AntalTabeller()
        {
            using (var anslutning = new SqlCeConnection("Data Source=" + Databas))
            {
                anslutning.Open();
                // Counting every table is how the tests see whether a script ran: 12 after
                // creation, 13 once Ver_2 adds PROV.
                return Convert.ToInt32(new SqlCeCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES", anslutning).ExecuteScalar());
            }
        }

        /// <summary>
        /// Only name, type and ID vary between the reason codes used here; the remaining arguments
        /// are fixed.
        /// </summary>
        private static OrsakskodEntity Kod(string namn, OrsakskodTyp typ, int id) => new OrsakskodEntity(namn, typ, id, 10, false, 1, 2);

        /// <summary>
        /// Without ftgNr the value belongs to account register 20, shared by the register's
        /// companies. With ftgNr it belongs to that company alone and RegNr stays null.
        /// </summary>
        private static KonteringsbegreppEntity Begrepp(int id, string varde, int? ftgNr = null) =>
            new KonteringsbegreppEntity { ID = id, RubID = 7, Varde = varde, Namn = "Namn " + varde, FtgNr = ftgNr, RegNr = ftgNr == null ? 20 : (int?)null };

        /// <summary>
        /// Cachar serverns svar i den ordning som StartWindow.RefreshCache gör.
        /// </summary>
        private void Cacha(Guid guid, params AnstalldEntity[][] sidor)
        {
            var foretag = new ForetagResultat { Foretag = new IForetagEntity[] { new ForetagEntity { Foretagsnummer = 1, Regnummer = new IRegnummerEntity[] {
                new RegnummerEntity { RegNr = 10, Beskrivning = "Kalendarie" }, new RegnummerEntity { RegNr = 20, Beskrivning = "Konteringar" } } } } };
            m_Klient.CacheForetag(foretag);
            m_Klient.CacheInstallningar(new InstallningarStartsidaresultat
            {
                Orsakskoder = new IOrsakskodEntity[] { Kod("Lunch", OrsakskodTyp.Lunch, 90) },
                Knappar = new IInstallningarKnapparresultat<bool>[] { new InstallningarKnapparresultat<bool>("TI_KNAPP_PROJEKT", true) },
                CustomKnappar = new IInstallningarKnapparresultat<string>[] { new InstallningarKnapparresultat<string>("TI_TEXT", "Välkommen") }
            });
            for (int sida = 0; sida < sidor.Length; sida++)
            {
                // Each page carries the total page count, and only the last call passes true. With
                // two pages the flags are false, then true.
                m_Klient.CacheAnstallda(new AnstalldaResultat { Anstallda = sidor[sida], PageCount = sidor.Length }, guid, sida == sidor.Length - 1);
            }
            var rubriker = new Konteringsrubrikresultat { Konteringsrubriker = new IKonteringsrubrikEntity[] { new KonteringsrubrikEntity { ID = 7, FtgNr = 1, Sort = 1, Namn = "Projekt" } } };
            m_Klient.CacheKonteringsrubriker(rubriker);
            Assert.Equal(new[] { 1 }, m_Klient.HamtaForetagGroupByRegNrKalendarie());
            // Register 10 yields only rule 5; Bertil's rule 0 is not in the list.
            Assert.Equal(new[] { 5 }, m_Klient.HamtaArbetstidsreglerUnique(10));
            m_Klient.CacheArbetstidsreglerAndOrsakskoder(new ArbetstidsreglerResultat { Arbetstidsregler = new IArbetstidsregelEntity[] { new ArbetstidsregelEntity {
                ID = 5, RegNrArbregler = 10, KravKonteringVidInstampling = true, Orsakskoder = new IOrsakskodEntity[] { Kod("PROJ", OrsakskodTyp.Projekt, 50), Kod("Sjuk", OrsakskodTyp.Franvaro, 51) } } } }, guid);
            // Each Cache call is followed by its Truncate with the same Guid.
            // NyCacheRensarBortRaderMedGammaltCacheGuid shows that rows from an earlier Guid are
            // gone afterwards.
            m_Klient.TruncateArbetstidsreglerAndOrsakskoder(guid);
            Assert.Equal(new[] { 1 }, m_Klient.HamtaForetagGroupByRegNrKonteringar());
            // Three shared values on register 20, one of them lowercase, and below one value owned
            // by company 1. This lets the lookups cover both kinds of value and letter case.
            m_Klient.CacheKonteringsbegrepp(new Konteringsbegreppresultat { Konteringsbegrepp = new IKonteringsbegreppEntity[] { Begrepp(100, "P-100"), Begrepp(200, "P-200"), Begrepp(300, "p-300") } }, 20, null, guid);
            m_Klient.CacheKonteringsbegrepp(new Konteringsbegreppresultat { Konteringsbegrepp = new IKonteringsbegreppEntity[] { Begrepp(400, "F-1", 1) } }, null, 1, guid);
            m_Klient.TruncateCacheKonteringsbegrepp(guid);
            // The third argument comes back as TEMA, and Auktoriserad as the client's
            // Inloggningstatus.
            m_Klient.CacheStatus(guid, Inloggningsstatus.Auktoriserad, 1, true, false, DateTime.Now);
        }

        private static readonly AnstalldEntity s_Anna = new AnstalldEntity { P_ID = 1, AnstNr = 1001, FtgNr = 1, Arbregel = 5, ExterntID = "ABC123", Namn = "Anna" };
        private static readonly AnstalldEntity s_Bertil = new AnstalldEntity { P_ID = 2, AnstNr = 1002, FtgNr = 1, Arbregel = 0, Namn = "Bertil" };

        [Fact]
        public void DatabasenSkapasFranSkriptenOchUppgraderasEndastMedNyaSkript()
        {
            // A fresh directory holds no database, so setup builds it from the scripts and reports
            // Created.
            Assert.Equal(ScriptEngineStatus.Created, m_Klient.SetUpDataStore());
            Assert.Equal(12, AntalTabeller());
            // Tables exist but nothing is cached yet: the cache is not ready and there is no
            // status row.
            Assert.False(m_Klient.IsCacheReady());
            Assert.Null(m_Klient.HamtaStatus());
            m_Klient.CacheStatus(Guid.NewGuid(), Inloggningsstatus.Frånkopplad, 0, false, false, DateTime.Now.AddMinutes(2));
            // A status stored with a time two minutes ahead gives an offset near 120 seconds. The
            // range leaves two seconds of slack for time passing between the calls.
            Assert.InRange(m_Klient.HamtaStatus().CLOCK_OFFSET_SEC.Value, 118, 120);

            // Samma version: inget skript körs igen (CREATE TABLE skulle misslyckas) och cachen finns kvar
            Assert.Equal(ScriptEngineStatus.Updated, m_Klient.SetUpDataStore());
            // The status cached above survives the second setup call, and the cache now reports
            // ready.
            Assert.True(m_Klient.IsCacheReady());

            string versioner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydemexTidterminalVersions.xml");
            string skript2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptMSCE", "1.1", "Ver_2.sql");
            string original = File.ReadAllText(versioner);
            try
            {
                // Raising the recorded script number to 2 and placing Ver_2.sql beside the shipped
                // scripts makes the next setup run that script, which adds PROV.
                File.WriteAllText(versioner, original.Replace("script=\"1\"", "script=\"2\""));
                File.WriteAllText(skript2, "CREATE TABLE PROV (ID int NOT NULL)");
                Assert.Equal(ScriptEngineStatus.Updated, m_Klient.SetUpDataStore());
                Assert.Equal(13, AntalTabeller());
                Assert.Equal(ScriptEngineStatus.Updated, m_Klient.SetUpDataStore());
                Assert.Equal(Inloggningsstatus.Frånkopplad, m_Klient.Inloggningstatus());
            }
            finally
            {
                // Restores the shared output directory so other tests and later runs see script 1
                // and no Ver_2.sql.
                File.WriteAllText(versioner, original);
                File.Delete(skript2);
            }
        }

        [Fact]
        public void CachenFranRefreshCacheSvararOffline()
        {
            m_Klient.SetUpDataStore();
            Cacha(Guid.NewGuid(), new[] { s_Anna }, new[] { s_Bertil });

            Assert.True(m_Klient.IsCacheReady());
            Assert.Equal(1, m_Klient.HamtaStatus().TEMA);
            Assert.Equal(Inloggningsstatus.Auktoriserad, m_Klient.Inloggningstatus());

            // Card numbers match regardless of case, so abc123 finds Anna's ABC123. Her employee
            // number 1001 finds her too.
            INamnresultat kort = m_Klient.HamtaNamn("abc123");
            Assert.Equal(EnumNamnresultatStatus.OK, kort.Status);
            Assert.Equal("Anna", kort.Namn);
            Assert.Equal("Anna", m_Klient.HamtaNamn("1001").Namn);
            // Bertil exists but has no work rule, which gives a different status than an unknown
            // number such as 9999.
            Assert.Equal(EnumNamnresultatStatus.SaknarArbetstidsregel, m_Klient.HamtaNamn("1002").Status);
            Assert.Equal(EnumNamnresultatStatus.UkändAnställning, m_Klient.HamtaNamn("9999").Status);

            IOrsakskoderresultat orsakskoder = m_Klient.HamtaOrsakskoder("1001");
            Assert.Equal(new[] { "PROJ", "Sjuk" }, orsakskoder.Orsakskoder.Select(o => o.Namn).OrderBy(n => n));
            Assert.Equal(EnumOrsakskoderresultatStatus.FelAktuelltDatum, m_Klient.HamtaOrsakskoder("1002").Status);

            IKonteringsrubrikresultat rubriker = m_Klient.HamtaKonteringsrubriker("1001");
            Assert.Equal(50, rubriker.ProjektTidOrsakskodID);
            Assert.Equal("Projekt", rubriker.Konteringsrubriker.Single().Namn);

            IInstallningarStartsidaresultat installningar = m_Klient.HamtaInstallningarStartsida();
            Assert.Equal(90, installningar.Orsakskoder.Single().ID);
            Assert.True(installningar.Knappar.Single(k => k.Namn == "TI_KNAPP_PROJEKT").Value);
            Assert.Equal("Välkommen", installningar.CustomKnappar.Single().Value);

            // Företagets eget begrepp och registrets gemensamma, sorterade på värde, sida 2 om 2
            IKonteringsbegreppresultat sida = m_Klient.HamtaKonteringsbegrepp("1001", 7, 3, 1);
            // Four values reach company 1 on heading 7: its own F-1 plus P-100, P-200 and p-300
            // from register 20. Sorted by value with page size 3, page 0 holds the first three and
            // page 1 only p-300, which gives two pages.
            Assert.Equal(2, sida.PageCount);
            Assert.Equal(new[] { "p-300" }, sida.Konteringsbegrepp.Select(k => k.Varde));
            Assert.Equal(new[] { "F-1", "P-100", "P-200" }, m_Klient.HamtaKonteringsbegrepp("1001", 7, 3, 0).Konteringsbegrepp.Select(k => k.Varde));
            // P-300 finds the value stored as p-300, so the match ignores case. An unknown value
            // gives an empty array, not null.
            Assert.Equal(300, m_Klient.HamtaSpecifiktKonteringsbegrepp("1001", 7, "P-300").Konteringsbegrepp.Single().ID);
            Assert.Empty(m_Klient.HamtaSpecifiktKonteringsbegrepp("1001", 7, "P-999").Konteringsbegrepp);
        }

        [Fact]
        public void NyCacheRensarBortRaderMedGammaltCacheGuid()
        {
            m_Klient.SetUpDataStore();
            Cacha(Guid.NewGuid(), new[] { s_Anna, s_Bertil });
            // The second refresh, under a new Guid, leaves Bertil out, so its truncates are
            // expected to drop his rows from the first refresh.
            Cacha(Guid.NewGuid(), new[] { s_Anna });

            Assert.Equal(EnumNamnresultatStatus.UkändAnställning, m_Klient.HamtaNamn("1002").Status);
            Assert.Equal(1001, m_Klient.HamtaAnstnr(1));
            // The counts equal one refresh, not two: 2 reason codes, 1 settings code and 4 account
            // values. The old rows were replaced rather than added to.
            Assert.Equal(2, m_Klient.HamtaOrsakskoder("1001").Orsakskoder.Length);
            Assert.Single(m_Klient.HamtaInstallningarStartsida().Orsakskoder);
            Assert.Equal(4, m_Klient.HamtaKonteringsbegrepp("1001", 7, 10, 0).Konteringsbegrepp.Length);

            // Regeln utan PROJ, sedan ingen regel alls i cachen: konteringen svarar med status
            Guid utanProj = Guid.NewGuid();
            m_Klient.CacheArbetstidsreglerAndOrsakskoder(new ArbetstidsreglerResultat { Arbetstidsregler = new IArbetstidsregelEntity[] { new ArbetstidsregelEntity {
                ID = 5, RegNrArbregler = 10, Orsakskoder = new IOrsakskodEntity[] { Kod("Sjuk", OrsakskodTyp.Franvaro, 51) } } } }, utanProj);
            m_Klient.TruncateArbetstidsreglerAndOrsakskoder(utanProj);
            // Rule 5 without a PROJ code gives WorkRuleNotExist for the account headings. A cache
            // with no rules at all, set up next, gives the same status.
            Assert.Equal(EnumKonteringsrubrikresultatStatus.WorkRuleNotExist, m_Klient.HamtaKonteringsrubriker("1001").Status);
            Guid utanRegel = Guid.NewGuid();
            m_Klient.CacheArbetstidsreglerAndOrsakskoder(new ArbetstidsreglerResultat { Arbetstidsregler = new IArbetstidsregelEntity[0] }, utanRegel);
            m_Klient.TruncateArbetstidsreglerAndOrsakskoder(utanRegel);
            Assert.Equal(EnumKonteringsrubrikresultatStatus.WorkRuleNotExist, m_Klient.HamtaKonteringsrubriker("1001").Status);
        }

        [Fact]
        public void OfflinestamplingarSparasVisasOchRaderasEfterServernsStatus()
        {
            m_Klient.SetUpDataStore();
            Cacha(Guid.NewGuid(), new[] { s_Anna, s_Bertil });
            DateTime nu = DateTime.Now;
            var kontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> {
                { new KonteringsrubrikEntity { ID = 7, FtgNr = 1, Namn = "Projekt" }, new KonteringsbegreppEntity { ID = 100, Varde = "P-100", Namn = "Namn P-100" } } };

            // The card number identifies Anna, and the code name PROJ resolves to ID 50 in her
            // rule. Because account information is given, KravKontering comes back false.
            IStamplingsresultat in1 = m_Klient.SkapaOnlinestampling("ABC123", new StamplingEntity { Riktning = Riktning.In, OrsakskodNamn = "PROJ", Tidpunkt = nu.AddHours(-2), Konteringsinformation = kontering }, false);
            Assert.Equal(EnumStamplingsresultatStatus.OK, in1.Status);
            Assert.Equal(50, ((Stamplingsresultat)in1).OrsakskodID);
            Assert.Equal("Anna", in1.Namn);
            Assert.False(in1.KravKontering);
            IStamplingsresultat utanKontering = m_Klient.SkapaOnlinestampling("1001", new StamplingEntity { Riktning = Riktning.Ut, OrsakskodTyp = OrsakskodTyp.Franvaro, Tidpunkt = nu.AddHours(-1) }, false);
            // Without account information KravKontering comes back true for Anna, and the type
            // Franvaro picks code Sjuk, ID 51.
            Assert.True(utanKontering.KravKontering);
            Assert.Equal(51, ((Stamplingsresultat)utanKontering).OrsakskodID);
            // An unknown number gives FelId, and Bertil, who has no rule, gets
            // UkändArbetstidsregel. Neither is stored, as only two stampings are listed below.
            Assert.Equal(EnumStamplingsresultatStatus.FelId, m_Klient.SkapaOnlinestampling("9999", new StamplingEntity { Riktning = Riktning.In }, false).Status);
            Assert.Equal(EnumStamplingsresultatStatus.UkändArbetstidsregel, m_Klient.SkapaOnlinestampling("1002", new StamplingEntity { Riktning = Riktning.In }, false).Status);

            Assert.Equal(2, m_Klient.HamtaTidigareStamplingar("1001", nu.AddDays(-1), nu).Stamplingar.Length);
            Assert.True(m_Klient.HasOfflineStamplingar());
            // Both stampings come back in order In, Ut, with the resolved account value and Anna's
            // P_ID. With argument 1 only the In stamping is returned.
            OfflinestamplingEntity[] stamplingar = m_Klient.HamtaStamplingar(50);
            Assert.Equal(new[] { Riktning.In, Riktning.Ut }, stamplingar.Select(s => s.Riktning).ToArray());
            Assert.Equal("P-100", stamplingar[0].Konteringsinformation.Single().Value.Varde);
            Assert.Equal(1, stamplingar[0].P_ID);
            Assert.Equal(stamplingar[0].UniqueIDOfflinestampling, m_Klient.HamtaStamplingar(1).Single().UniqueIDOfflinestampling);

            // Servern tog emot den första men inte den andra: bara den första raderas, force raderar resten
            var status = new OfflinestamplingResultat { OfflinestamplingarStatus = new Dictionary<string, bool> {
                { stamplingar[0].UniqueIDOfflinestampling, true }, { stamplingar[1].UniqueIDOfflinestampling, false } } };
            // With false, only stampings the server marked true are deleted. Passing true then
            // removes the one marked false as well, leaving none.
            m_Klient.RaderaStamplingar(status, false);
            Assert.Equal(stamplingar[1].UniqueIDOfflinestampling, m_Klient.HamtaStamplingar(50).Single().UniqueIDOfflinestampling);
            m_Klient.RaderaStamplingar(status, true);
            Assert.False(m_Klient.HasOfflineStamplingar());
        }
    }
}
