/*
 * Drives TidterminalServiceClient end to end against the in-process server hosted by
 * ServerFixture. xUnit creates that fixture once and shares it with every test in this class, so
 * all tests work on the same copy of the data file and can see changes made by other tests. Most
 * tests start from ServerFixture.Inloggad, which logs in and approves the terminal the first time.
 * The first test instead walks through approval itself under its own settings name. Each test then
 * calls the client's synchronous methods and checks the statuses and data the server returns for
 * stampings, reason codes, accounting, PINs, balances, messages, shifts, attendance, the offline
 * cache and outages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Xunit;

namespace Tidterminal.Tests.Online
{
    /// <summary>
    /// Online: TidterminalServiceClient som StartWindow och logiken använder den, mot serverns ställföreträdare.
    /// Exempeldatan: 1001 Anna (regel 1, närstående, saldo, meddelanden, ingen pinkod), 1002 Bertil (regel 2 kräver orsakskod
    /// och kontering, pinkod 4711), 1003 Cecilia (inne), 1005 Eva (extern), 2001 Fredrik (företag 2, pass 2).
    /// </summary>
    public class OnlineTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// The shared fixture instance injected by xUnit; its server and data file persist across
        /// all tests in the class.
        /// </summary>
        private readonly ServerFixture m_Server;

        public OnlineTests(ServerFixture server)
        {
            m_Server = server;
        }

        /// <summary>
        /// Builds a stamping with the given direction and reason code ID. A missing time defaults
        /// to the local current time, the end time stays null unless given, and the relative ID
        /// defaults to 0.
        /// </summary>
        private static StamplingEntity Stampling(Riktning riktning, int orsakskodID, DateTime? tidpunkt = null, DateTime? slut = null, int narstaendeID = 0)
        {
            return new StamplingEntity { Riktning = riktning, OrsakskodID = orsakskodID, Tidpunkt = tidpunkt ?? DateTime.Now, TidpunktSlut = slut, NarstaendeID = narstaendeID };
        }

        [Fact]
        public void TerminalenVantarTillsDenGodkannsSedanTicketOchPing()
        {
            // Loads settings under its own name rather than the host-and-port name Inloggad uses,
            // so the first login below is expected to be refused as not approved.
            Klientinformation klientinformation = Klientinformation.LoadSettings("godkannande");
            var klient = new TidterminalServiceClient();
            var inloggningar = new List<Inloggningsresultat>();
            // Each Login call appends one result here, and the assertions read it right after the
            // call, so index 0 is the first login and index 1 the second.
            klient.LoginCompleted += (resultat, ms) => inloggningar.Add(resultat);

            klient.Login(klientinformation);
            Assert.Equal(Inloggningsstatus.Ej_godkand, inloggningar[0].Resultat);
            Assert.False(klient.HasTicket);
            // The refused login left the terminal recorded in the server's data file, checked here
            // by its computer code attribute.
            Assert.Contains("datorkod=\"" + klientinformation.Datorkod + "\"", File.ReadAllText(m_Server.Datafil));

            // Approval edits the data file directly; the second login with the same settings then
            // succeeds and yields a ticket.
            m_Server.Godkann(klientinformation.Datorguid);
            klient.Login(klientinformation);
            Inloggningsresultat godkand = inloggningar[1];
            Assert.Equal(Inloggningsstatus.Auktoriserad, godkand.Resultat);
            Assert.True(klient.HasTicket);
            Assert.Equal("1.0.0.0", godkand.MinRequiredVersion);

            // Som StartWindow sparar svaret
            klientinformation.SetLosenord(godkand.Databaslosenord);
            klientinformation.Alias = godkand.AliasGuid;
            klientinformation.Inloggningsstatus = godkand.Resultat;
            // Saving and reloading under the same name must round-trip the identity, code, alias,
            // password and status taken from the login answer.
            klientinformation.SaveSettings();
            Klientinformation sparad = Klientinformation.LoadSettings("godkannande");
            Assert.Equal(klientinformation.Datorguid, sparad.Datorguid);
            Assert.Equal(klientinformation.Datorkod, sparad.Datorkod);
            Assert.NotEqual(Guid.Empty, sparad.Alias);
            Assert.Equal(godkand.Databaslosenord, sparad.GetLosenord());
            Assert.Equal(Inloggningsstatus.Auktoriserad, sparad.Inloggningsstatus);

            // Pinga blocks until the asynchronous ping reports back, so the status and intervals
            // can be asserted directly.
            IPingresultat ping = ServerFixture.Pinga(klient);
            Assert.Equal(Inloggningsstatus.Auktoriserad, ping.Status);
            Assert.Equal(TimeSpan.FromHours(4), ping.CacheTTL);
            Assert.Equal(TimeSpan.FromHours(3), ping.UpdateTime);
            Assert.NotNull(ping.Servertid);
        }

        [Fact]
        public void StamplingInOchUtGerNamnOchTidOchReglernaGaller()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            // A fixed time of 07:58 today lets the In result's time be compared exactly, and the
            // Out at tid plus 8 hours (15:58) falls on the same day.
            DateTime tid = DateTime.Today.AddHours(7).AddMinutes(58);

            IStamplingsresultat inResultat = klient.SkapaOnlinestampling("1001", Stampling(Riktning.In, 1, tid), true);
            Assert.Equal(EnumStamplingsresultatStatus.Ok, inResultat.Status);
            Assert.Equal("Anna Andersson", inResultat.Namn);
            Assert.Equal(tid, inResultat.Tidpunkt);

            // A second In for the same employee with no Out in between is refused, and the result
            // reports the direction that clashed.
            IStamplingsresultat inIgen = klient.SkapaOnlinestampling("1001", Stampling(Riktning.In, 1), true);
            Assert.Equal(EnumStamplingsresultatStatus.InRegistreringFinnsInnan, inIgen.Status);
            Assert.Equal(Riktning.In, inIgen.Riktning);

            // A card string is accepted in place of the numeric employee number. The history for
            // 1001 below shows both In and Out, so this Out is expected to land on employee 1001.
            // Unknown number 9999 is refused.
            Assert.Equal(EnumStamplingsresultatStatus.Ok, klient.SkapaOnlinestampling("A1B2C3D4", Stampling(Riktning.Ut, 2, tid.AddHours(8)), true).Status);
            Assert.Equal(EnumStamplingsresultatStatus.OgiltigtAnstallningsnrAngivet, klient.SkapaOnlinestampling("9999", Stampling(Riktning.In, 1), true).Status);

            // Employee 1002's rule requires a reason code, so code 1 is refused and the allowed
            // codes are returned. Retrying with one of those codes succeeds and flags that
            // accounting is required.
            IStamplingsresultat kodKravs = klient.SkapaOnlinestampling("1002", Stampling(Riktning.In, 1), true);
            Assert.Equal(EnumStamplingsresultatStatus.SkaKodAngesMenIngenRiktning, kodKravs.Status);
            Assert.Equal(new[] { 201, 202, 203, 204 }, kodKravs.OrsakskoderResultat.Orsakskoder.Select(o => o.ID));
            IStamplingsresultat medKod = klient.SkapaOnlinestampling("1002", Stampling(Riktning.In, 201), true);
            Assert.Equal(EnumStamplingsresultatStatus.Ok, medKod.Status);
            Assert.True(medKod.KravKontering);

            // Today's history for 1001 holds only the accepted In and Out; the refused second In
            // left no record.
            ITidigareStamplingarResultat tidigare = klient.HamtaTidigareStamplingar("1001", DateTime.Today, DateTime.Today);
            Assert.Equal(new[] { "In", "Ut" }, tidigare.Stamplingar.Select(s => s.Riktning.ToString()));
            Assert.Equal(tid, tidigare.Stamplingar[0].Tidpunkt);
            Assert.Contains(tidigare.Orsakskoder, o => o.ID == 2 && o.Namn == "Ut");
        }

        [Fact]
        public void OrsakskoderNarstaendeOchPlaneradFranvaro()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            // Without the second argument all six codes come back; with true only a subset of
            // three comes back, in the order asserted.
            IOrsakskoderresultat alla = klient.HamtaOrsakskoder("1001");
            Assert.Equal("Anna Andersson", alla.Namn);
            Assert.Equal(6, alla.Orsakskoder.Length);
            Assert.Equal(new[] { "Sjuk", "VAB", "Semester" }, klient.HamtaOrsakskoder("1001", true).Orsakskoder.Select(o => o.Namn));
            // Employee 1004 has no working-time rule, and the reason-code lookup reports this with
            // its own status.
            Assert.Equal(EnumOrsakskoderresultatStatus.SaknasArbetstidsregel, klient.HamtaOrsakskoder("1004").Status);
            Assert.Equal(new[] { "Olle Andersson", "Lisa Andersson" }, klient.HamtaNarstanede("1001").Narstaende.Select(n => n.Namn));

            // The range starts ten days ahead and ends twelve days ahead, so planned absence lies
            // fully in the future.
            DateTime fran = DateTime.Today.AddDays(10), till = DateTime.Today.AddDays(12);
            // Code 102 needs a related person: it is refused without one and accepted with
            // relative ID 1. Code 101 for a single day first returns a schedule-rule warning when
            // the check flag is true, and is accepted when repeated with false. Code 104 cannot be
            // planned.
            Assert.Equal(EnumStamplingsresultatStatus.KravPaAngivandeAvNarstaende,
                klient.SkapaFramtidaFranvaroOnlinestampling("1001", Stampling(Riktning.PlaneraFranvaro, 102, fran, till), true).Status);
            Assert.Equal(EnumStamplingsresultatStatus.Ok,
                klient.SkapaFramtidaFranvaroOnlinestampling("1001", Stampling(Riktning.PlaneraFranvaro, 102, fran, till, 1), true).Status);
            Assert.Equal(EnumStamplingsresultatStatus.AndradeSchemaReglerForHeldagsFranvaro,
                klient.SkapaFramtidaFranvaroOnlinestampling("1001", Stampling(Riktning.PlaneraFranvaro, 101, till, till), true).Status);
            Assert.Equal(EnumStamplingsresultatStatus.Ok,
                klient.SkapaFramtidaFranvaroOnlinestampling("1001", Stampling(Riktning.PlaneraFranvaro, 101, till, till), false).Status);
            Assert.Equal(EnumStamplingsresultatStatus.EndastFranvaroKanPlaneras,
                klient.SkapaFramtidaFranvaroOnlinestampling("1001", Stampling(Riktning.PlaneraFranvaro, 104, fran, fran), true).Status);

            // The assertion expects only the code 101 stamping in this range.
            IStamplingEntity[] planerade = klient.HamtaTidigareStamplingar("1001", fran, till).Stamplingar;
            Assert.Equal(new[] { 101 }, planerade.Select(s => s.OrsakskodID));
        }

        [Fact]
        public void KonteringRubrikerBegreppSkapaOchRegistrera()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            IKonteringsrubrikresultat rubriker = klient.HamtaKonteringsrubriker("1003");
            Assert.Equal(new[] { "Projekt", "Aktivitet" }, rubriker.Konteringsrubriker.Select(r => r.Namn));
            Assert.Equal(105, rubriker.ProjektTidOrsakskodID);

            // Requests one page of heading 1's values. The expected page holds two values, and
            // there are three pages in all.
            IKonteringsbegreppresultat sida = klient.HamtaKonteringsbegrepp("1003", 1, 2, 1);
            Assert.Equal(3, sida.PageCount);
            Assert.Equal(new[] { "2001", "2002" }, sida.Konteringsbegrepp.Select(b => b.Varde));
            Assert.Equal("Kund Gamma", klient.HamtaSpecifiktKonteringsbegrepp("1003", 1, "2003").Konteringsbegrepp.Single().Namn);

            // A new value is created once; the same value again is reported as already existing,
            // and heading 2 answers the value with the error status.
            Assert.Equal(EnumSkapaKonteringsbegreppresultatStatus.Ok, klient.SkapaKonteringsbegrepp("1003", 1, "2999").Status);
            Assert.Equal(EnumSkapaKonteringsbegreppresultatStatus.KonteringsbegreppFinnsRedan, klient.SkapaKonteringsbegrepp("1003", 1, "2999").Status);
            Assert.Equal(EnumSkapaKonteringsbegreppresultatStatus.Fel, klient.SkapaKonteringsbegrepp("1003", 2, "X9").Status);

            var rubrik = (KonteringsrubrikEntity)rubriker.Konteringsrubriker[0];
            // A connect stamping with the project-time reason code from the heading lookup,
            // accounted to the first value on the fetched page.
            var projekt = Stampling(Riktning.Inkoppling, rubriker.ProjektTidOrsakskodID);
            projekt.Konteringsinformation = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> { { rubrik, sida.Konteringsbegrepp[0] } };
            Assert.Equal(EnumStamplingsresultatStatus.Ok, klient.SkapaOnlinestampling("1003", projekt, true).Status);
            // The accepted stamping becomes the employee's previous accounting, which the next
            // heading lookup returns.
            Assert.Equal("2001", klient.HamtaKonteringsrubriker("1003").ForegaendeKontering.Single().Value.Varde);

            // The same stamping object is reused with an unknown value under the second heading,
            // which the server refuses.
            projekt.Konteringsinformation = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity>
            {
                { rubriker.Konteringsrubriker[1], new KonteringsbegreppEntity { ID = 999, Varde = "X9" } }
            };
            Assert.Equal(EnumStamplingsresultatStatus.InteMojligtAttLaggeUppAktivitetsbegrepp, klient.SkapaOnlinestampling("1003", projekt, true).Status);
        }

        [Fact]
        public void PinkodSattsKontrollerasOchSparras()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            Assert.True(klient.IsExternalUser("1005"));
            Assert.False(klient.IsExternalUser("1001"));
            Assert.False(klient.PinProtectedSettings("9999").ValidUserNb);

            // Employee 1001 has no PIN yet, so a reset is requested. A two-digit PIN is refused
            // and a four-digit one is accepted. A further set is refused once a PIN exists, and
            // the reset flag then clears.
            var anna = klient.PinProtectedSettings("1001");
            Assert.True(anna.ValidUserNb && anna.ResetPin && !anna.PinLocked);
            Assert.False(klient.SetPin("12", anna.EmployeeId));
            Assert.True(klient.SetPin("2468", anna.EmployeeId));
            Assert.False(klient.SetPin("1357", anna.EmployeeId));
            Assert.True(klient.ValidatePin("2468", anna.EmployeeId).ValidLogin);
            Assert.False(klient.PinProtectedSettings("1001").ResetPin);

            // Each wrong PIN raises the failure count by one (1, 2, 3). After the third failure
            // even the correct PIN 4711 is refused, and the account reports itself locked.
            int bertil = klient.PinProtectedSettings("1002").EmployeeId;
            for (int i = 1; i <= 3; i++)
            {
                Assert.Equal(i, klient.ValidatePin("0000", bertil).NbOfFaildLogins);
            }
            Assert.False(klient.ValidatePin("4711", bertil).ValidLogin);
            Assert.True(klient.PinProtectedSettings("1002").PinLocked);
        }

        [Fact]
        public void SaldonOchMeddelanden()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            // Employee 1001 gets a flex balance of 4 h 30 min, saved vacation of 3 and 2, and one
            // personal variable. Employee 1002 is refused with the salary-not-exported status.
            ISaldoinformationresultat saldo = klient.HamtaSaldoinformation("1001");
            Assert.Equal(EnumSaldoinformationresultatStatus.Ok, saldo.Status);
            Assert.Equal("Anna Andersson", saldo.Personnamn);
            Assert.Equal(new TimeSpan(4, 30, 0), saldo.Saldo.AktuelltFlexsaldo);
            Assert.Equal(new[] { 3m, 2m }, saldo.Saldo.SparadSemester);
            Assert.Equal("1500 kr", saldo.Saldo.PersonligaVariabler.Single().Value);
            Assert.Equal(EnumSaldoinformationresultatStatus.ErrorSalaryNotExported, klient.HamtaSaldoinformation("1002").Status);

            // Messages since a fixed start date, two per page: the three messages m1 to m3 fill
            // two pages.
            DateTime fran = new DateTime(2026, 1, 1);
            Assert.Equal(2, klient.HamtaAntalMeddelandesidor("1001", fran, 2));
            Assert.True(klient.KontrolleraNyaMeddelanden("1001", fran));
            // Fetching page 0 with the flag set returns m1 and m2 as unread, after which the
            // new-message check turns false.
            var forsta = klient.HamtaMeddelandeResultat("1001", fran, 2, 0, true).Medelanden;
            Assert.Equal(new[] { "m1", "m2" }, forsta.Select(m => m.UniqueID));
            Assert.True(forsta.All(m => m.Undread));
            Assert.False(klient.KontrolleraNyaMeddelanden("1001", fran));

            // Marking the range unread makes the check true again. Deleting m1 moves m3 up onto
            // the first page.
            klient.UppdateraMeddelandStatus("1001", fran, new DateTime(2026, 4, 30), false);
            Assert.True(klient.KontrolleraNyaMeddelanden("1001", fran));
            klient.RaderaMeddelande("1001", "m1");
            Assert.Equal(new[] { "m2", "m3" }, klient.HamtaMeddelandeResultat("1001", fran, 2, 0, false).Medelanden.Select(m => m.UniqueID));
        }

        [Fact]
        public void ArbetspassBytsOchNarvarotablan()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            // Tomorrow is used so the change is not in the past. Three days before tomorrow is in
            // the past and is refused.
            DateTime imorgon = DateTime.Today.AddDays(1);
            IArbetspassresultat pass = klient.HamtaArbetspass("2001", imorgon);
            Assert.Equal(4, pass.Arbetspass.Length);
            Assert.Equal(new[] { 2 }, pass.AktuellaArbetspass.Select(p => p.ID));

            // Shifts 1 and 2 overlap and are refused. Shifts 3 and 1 are accepted, and the day's
            // view then lists both, with shift 1 current at 08:00.
            Assert.Equal(EnumArbetspassresultatStatus.OVERLAPPANDE_ARBETSPASS, klient.BytArbetspass("2001", imorgon, new[] { 1, 2 }).Status);
            Assert.Equal(EnumArbetspassresultatStatus.DATUM_BAKAT_I_TIDEN, klient.BytArbetspass("2001", imorgon.AddDays(-3), new[] { 1 }).Status);
            Assert.Equal(EnumArbetspassresultatStatus.OK, klient.BytArbetspass("2001", imorgon, new[] { 3, 1 }).Status);
            IArbetspassresultat dagens = klient.HamtaDagensArbetspass("2001", imorgon.AddHours(8));
            Assert.Equal(new[] { 1, 3 }, dagens.Arbetspass.Select(p => p.ID).OrderBy(id => id));
            Assert.Equal(new[] { 1 }, dagens.AktuellaArbetspass.Select(p => p.ID));

            // Employee 1001 has exactly one user profile and 1003 has none; departments and
            // attendance are looked up through that profile.
            IProfilresultat profiler = klient.HamtaAnvandarProfiler("1001");
            Assert.Equal(ProfilStatus.ProfileFound, profiler.Status);
            Assert.Equal(ProfilStatus.NoProfileFound, klient.HamtaAnvandarProfiler("1003").Status);
            var profil = (ProfilEntity)profiler.Anvandarprofiler.Single();
            IAvdelningresultat avdelningar = klient.HamtaAvdelningar("1001", profil);
            Assert.Equal(new[] { "Montering", "Lager" }, avdelningar.AvdelningarInne.Select(a => a.Namn));
            var montering = (AvdelningEntity)avdelningar.AvdelningarInne[0];
            INarvaroresultat narvaro = klient.HamtaNarvarotabla("1001", profil, montering);
            // In the first department one person is in and employee 1001 is out.
            Assert.Equal(new[] { "Cecilia Carlsson" }, narvaro.PersonerInne.Select(p => p.Namn));
            Assert.Equal(new[] { "Anna Andersson" }, narvaro.PersonerUte.Select(p => p.Namn));
        }

        [Fact]
        public void OfflinecachensFloedenOchOfflinestamplingar()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            var startsida = klient.HamtaInstallningarStartsida();
            // Three start-page buttons are enabled, and the reason codes carry their grid row and
            // column, shown here as name:row:column.
            Assert.Equal(3, startsida.Knappar.Count(k => k.Value));
            Assert.Equal(new[] { "In:0:0", "Ut:0:1", "Lunch:1:0" }, startsida.Orsakskoder.Select(o => o.Namn + ":" + o.Rad + ":" + o.Kolumn));
            Assert.Equal(new[] { 1, 2 }, klient.HamtaOfflineForetag().Foretag.Select(f => f.Foretagsnummer));
            // The requested page of offline employees holds a single person, out of three pages in
            // all.
            var anstallda = klient.HamtaOfflineAnstallda(1, 2, 2);
            Assert.Equal(3, anstallda.PageCount);
            Assert.Equal("Eva Ek", anstallda.Anstallda.Single().Namn);
            // The rule request returns exactly one rule, carrying the same four codes employee
            // 1002 received online.
            var regler = klient.HamtaOfflineArbetstidsregler(1, new[] { 2, 0, 0 });
            Assert.Equal(new[] { 201, 202, 203, 204 }, regler.Arbetstidsregler.Single().Orsakskoder.Select(o => o.ID));
            Assert.Equal(3, klient.HamtaOfflineKonteringsrubriker().Konteringsrubriker.Length);
            // The same three headings give different value sets for company 1 with false and for
            // company 2 with true.
            Assert.Equal(new[] { "100", "110", "M1", "S1" }, klient.HamtaOfflineKonteringsbegrepp(new[] { 1, 2, 3 }, 1, false, 0, 200).Konteringsbegrepp.Select(b => b.Varde));
            Assert.Equal(new[] { "5001" }, klient.HamtaOfflineKonteringsbegrepp(new[] { 1, 2, 3 }, 2, true, 0, 200).Konteringsbegrepp.Select(b => b.Varde));

            // Two offline stampings for company 2, each keyed by a fresh ID: person 6 is expected
            // to be accepted and unknown person 99 refused.
            var stamplingar = new[]
            {
                new OfflinestamplingEntity { P_ID = 6, FtgNr = 2, Riktning = Riktning.In, OrsakskodID = 1, Tidpunkt = DateTime.Today.AddHours(-20), UniqueIDOfflinestampling = Guid.NewGuid().ToString() },
                new OfflinestamplingEntity { P_ID = 99, FtgNr = 2, Riktning = Riktning.In, OrsakskodID = 1, Tidpunkt = DateTime.Today.AddHours(-20), UniqueIDOfflinestampling = Guid.NewGuid().ToString() }
            };
            IOfflinestamplingResultat resultat = klient.SkapaOfflinestamplingar(stamplingar);
            Assert.True(resultat.OfflinestamplingarStatus[stamplingar[0].UniqueIDOfflinestampling]);
            Assert.False(resultat.OfflinestamplingarStatus[stamplingar[1].UniqueIDOfflinestampling]);
            // Resending the accepted stamping still reports success, yet the history for 2001
            // holds a single stamping, so the repeat is not stored twice.
            Assert.True(klient.SkapaOfflinestamplingar(stamplingar.Take(1).ToArray()).OfflinestamplingarStatus.Values.Single());
            Assert.Single(klient.HamtaTidigareStamplingar("2001", DateTime.Today.AddDays(-1), DateTime.Today).Stamplingar);
            Assert.True(klient.SkapaCacheStatus(DateTime.Now));
        }

        [Fact]
        public void GlomdTicketLoggarInIgenOchNerlagdServerGerServerDownOchOfflineundantag()
        {
            TidterminalServiceClient klient = m_Server.Inloggad();
            // The finally block restarts the server, so later tests sharing the fixture find it
            // running even if an assertion fails here.
            try
            {
                // After a restart the server no longer holds the client's session. The lookup
                // still succeeds, so the client logs in again on its own.
                m_Server.Stoppa();
                m_Server.Starta();
                Assert.Equal("Anna Andersson", klient.HamtaNamn("1001").Namn);
                Assert.Equal(Inloggningsstatus.Auktoriserad, ServerFixture.Pinga(klient).Status);

                // With the server stopped, ping reports the outage as a status instead of
                // throwing.
                m_Server.Stoppa();
                Assert.Equal(Inloggningsstatus.ServerDownSchemasaved, ServerFixture.Pinga(klient).Status);

                // StartWindow sparar då stämplingen offline ur undantaget
                StamplingEntity stampling = Stampling(Riktning.In, 1);
                // An online stamping throws instead, and the exception carries the employee string
                // and the very same stamping object, so the caller can store it offline.
                var fel = Assert.Throws<OnlineRegistrationFailedException>(() => klient.SkapaOnlinestampling("1005", stampling, true));
                Assert.Equal("1005", fel.Anstallningsstrang);
                Assert.Same(stampling, fel.StamplingEntity);
            }
            finally
            {
                m_Server.Starta();
            }
        }
    }
}
