/*
 * Holds the Swedish user-facing and log texts of the time terminal as string constants, grouped
 * loosely by topic. The topics are connection and update status, offline state, input validation,
 * registration rules, cost-allocation entries, work-shift changes and service messages. Texts
 * containing {0} or {1} are composite format strings that callers must fill with
 * string.Format-style arguments; the rest are shown as they stand. Being const, each value is
 * copied into every place that uses it when compiled.
 */
namespace Tidterminal.Resurser
{
	internal class Strangresurser
	{
		public const string OhanteratFel = "Ett ohanterat fel har inträffat.";
		/// <summary>
		/// This is the general server-communication failure text. The Version variant below also
		/// tells the user that the terminal will try to update itself and restart. Timeoutfel
		/// covers a call that did not finish in time.
		/// </summary>
		public const string Kommunicationsfel = "Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.";
		public const string KommunicationsfelVersion = "Kommunikationen mot servern fungerar inte för tillfället. Tidterminalen kommer att försöka uppdatera till en senare version och starta om. Var god vänta på omstart och försök igen.";
		public const string Timeoutfel = "Kommunikationen mot servern kunde inte avslutas inom rimlig tid. Försök igen eller kontakta din arbetsledare.";
		public const string AnsluterTillTalroZa = "Ansluter till Cydemex PS...";
		public const string DetGickInteAttAnslutaForsokerIgen = "Det gick inte att ansluta. Försöker igen...";
		public const string LoggarIn = "Loggar in...";
		public const string StartarUppdatering = "Ny version finns tillgänglig på server, startar en uppdatering...";
		public const string UppdateringMisslyckades = "Uppdatering misslyckades";
		public const string LokalDatabasFel = "Den lokala databasen fungerar inte.";

		/// <summary>
		/// A short offline label, followed by longer variants whose parenthesised suffix says why
		/// the terminal is offline: no cache, a login error or a wrong version.
		/// </summary>
		public const string Offline = "Offline";
		public const string TidterminalArOffline = "Tidterminalen är offline.";
		public const string TidterminalArOfflineSaknarCache = "Tidterminalen är offline (saknar cache).";
		public const string TidterminalArOfflineInloggningsfel = "Tidterminalen är offline (inloggningsfel).";
		public const string TidterminalArOfflineVersionsfel = "Tidterminalen är offline (felaktig version).";

		public const string FelSkapaCacheStatus = "Tidterminalen kunde inte ändra senaste cache datum.";
		public const string FelSkapaInstallationStatus = "Tidterminalen kunde inte ändra senaste installationsdatum.";
		public const string FelSynkroniseraOfflineregistreringar = "Fel vid synkronisering av offlineregistreringar.";
		/// <summary>
		/// Composite format with one placeholder, {0}, for the number of registrations that failed
		/// to synchronise; for example, 3 gives '3 registreringar kunde inte synkroniseras.'
		/// </summary>
		public const string FelSynkroniseraOfflineregistreringarAntal_int = "{0} registreringar kunde inte synkroniseras.";
		/// <summary>
		/// Every suffixed name in this class has one suffix tag per placeholder, in order.
		/// KonteringsbegreppFinnsEjOffline also contains a {0} but carries no suffix.
		/// </summary>
		public const string SwitchOnlineMode_int = "Ändrade inloggningsstatus till {0}.";
		public const string VantarPaGodkannande = "Väntar på godkännande av tidterminal.";

		public const string AngeAnstallningsnummer = "Ange ditt anställningsnummer.";
		public const string OkantFel = "Ett fel uppstod.";
		/// <summary>
		/// SkapaRegistreringLogik shows this when the reason-code lookup reports status Ogiltig. It
		/// shows the working-time-rule text above for SaknasArbetstidsregel and OkantFel for any
		/// other non-Ok status.
		/// </summary>
		public const string FelaktigtAnstallningsnummer = "Felaktigt anställningsnummer är angivet.";
		public const string IngenArbetstidsregelKontaktaArbetsledare = "Ingen arbetstidsregel är angiven. Kontakta din arbetsledare!";
		/// <summary>
		/// RiktningMasteAnges ends a registration attempt when no direction is set. The text of
		/// OrsakskodMasteAnges is also written out as a literal in SkapaRegistreringLogik, so
		/// editing this constant does not change that message.
		/// </summary>
		public const string RiktningMasteAnges = "Riktning måste anges.";
		public const string OrsakskodMasteAnges = "Orsakskod måste anges.";
		public const string OrsakskodEjPlanerbar = "Endast registreringar av typen frånvaro går att planera.";

		public const string DetGickInteAttLaddaNarvaroTabla = "Det gick inte att läsa in närvarotablån.";
		public const string BehorighetSaknasNarvarotabla = "Behörighet saknas till närvarotablån.";
		
		public const string DetGickInteAttLaddaKonteringsrubriker = "Det gick inte att läsa in konteringsrubriker.";

		public const string IngenGiltigStamplingAttRegistreraPa = "Det finns ingen registrering som är giltig att registrera projekttiden på.";

		public const string FinnsRedanEnUtRegistrering = "Det finns redan en Ut registrering som krockar med ny Ut registrering";
		/// <summary>
		/// This text is phrased as a yes/no question, so it suits a prompt with Yes and No buttons
		/// rather than a plain notice.
		/// </summary>
		public const string OgiltigtStamplingsmonsterSkapaInAnda = "Ogiltigt registreringsmönster, Ut registrering saknas. Skapa In registrering ändå?";
		public const string DetFinnsRedanInOchUtSTamplingSomKrockar = "Det finns redan en registrering som krockar med ny registrering.";
		/// <summary>
		/// SkapaRegistreringLogik shows this when a state flagged AvbrytFelaktigStampling re-enters
		/// validation. That happens after a registration already retried with medKontroll false is
		/// rejected again.
		/// </summary>
		public const string StamplingKundeInteSkapas = "Det gick inte att skapa registrering. Försök igen eller kontakta din arbetsledare.";
		
		public const string IngenAnstallningsperiosAngivetdatum = "Ingen anställningsperiod finns för det angivna datumet. Kontakta din arbetsledare.";
		public const string ArbetstidsregelSaknas = "Arbetstidsregel saknas. Kontakta din arbetsledare.";
		public const string AngeNarstaende = "Du måste ange närstående.";

		public const string FinnsStamplingHeldagsfranvaro = "Det finns redan en registrering på denna dagen som du vill lägga in en heldagsfrånvaro på. Kontakta din arbetsledare.";
		public const string EjGiltigDelAvDag = "Den valda koden är ej giltig att registrera del av dag.";
		public const string EjRegistreraFranvaroUtanforArbetspass = "Det är ogiltigt att registrera frånvaro utanför arbetspass. Var god att korrigera.";
		public const string IngetArbetspassVidTidpunkt = "Det finns inget arbetspass som börjar denna tidpunkt. Var god att korrigera.";
		/// <summary>
		/// Unlike the other full-day absence texts, which are plain refusals, this one asks whether
		/// the existing absence should be replaced, so it needs a Yes/No prompt.
		/// </summary>
		public const string FinnsHeldagsfranvaroInomIntervall = "Det finns redan en registrerad heldagsfrånvaro inom detta intervall. Vill du ersätta denna?";
		public const string KodOgiltigInnanförFlex = "Denna kod är ogiltig innanför flex. Var god att korrigera.";
		public const string InregistreringKraverOrsakskod = "Din In registrering kräver en orsakskod. Var god att korrigera.";
		public const string UtregistreringKraverOrsakskod = "Din Ut registrering kräver en orsakskod. Var god att korrigera.";
		public const string RegistreringKraverOrsakskodOchRiktning = "Kod ska anges men ingen riktning är angiven.";
		public const string KonteringsrubrikLast = "Det går inte att lägga upp konteringsbegreppet eftersom detta inte finns och konteringsrubriken är låst. Var god att korrigera.";
		public const string EjGiltigtNarvaroInomArbetspass = "Det är ogiltigt att registrera närvaro innanför arbetspass. Var god att korrigera.";
		public const string EjGiltigtFranvaroLedigDag = "Frånvaro kan ej registreras på ledig dag.";
		public const string FinnsStamplingHeldagsfranvaro2 = "Kan ej registrera heldagsfrånvaro på dag med registreringar.";
		public const string EfterLunchUtLunchIn = "Felaktig registrering. Efter Lunch Ut registrering måste det vara en Lunch In.";
		public const string FelaktigRegistrering = "Felaktig registrering.";

		public const string OrakskodEjGiltig = "Orsakskoden är inte giltig enligt din arbetstidsregel.";

		public const string PlaneradFranvaroKundeInteSkapas_dat = "Det gick inte att skapa planerad frånvaro {0}";
		/// <summary>
		/// Planned-absence failure texts: the _dat form takes one value, and the _dat_dat form
		/// takes two values joined by ' - '.
		/// </summary>
		public const string PlaneradFranvaroKundeInteSkapas_dat_dat = "Det gick inte att skapa planerad frånvaro {0} - {1}";
		
		/// <summary>
		/// Asks whether the missing entry named in {0} should be created. The offline variant below
		/// reports the same case without offering creation, and it still needs a {0} argument.
		/// </summary>
		public const string KonteringsbegreppFinnsEjVillDuSkapa_str = "Konteringsbegreppet '{0}' finns inte. Vill du skapa det?";
		public const string KonteringsbegreppFinnsEjOffline = "Konteringsbegreppet '{0}' finns inte och det går inte att skapa konteringsbegreppet i offlineläge. Kontakta din arbetsledare.";
		public const string KonteringsbegreppVardeMax10Tecken = "Konteringsbegrepp får vara max 10 tecken.";
		public const string DetGickInteAttSparaKonteringsbegrepp = "Det gick inte att spara konteringsbegreppet.";
		public const string MinstEttValtKonteringsbegrepp = "Du måste välja minst ett konteringsbegrepp.";
		public const string ExactEttValtKonteringsbegrepp = "Du måste välja ett konteringsbegrepp.";

		public const string DetGickInteAttHamtaSaldoLonHarEjKorts = "Det gick inte att hämta saldoinformation. Lön har ej körts.";

        public const string SchemaSaknas = "Det finns inget schema för akuell period.";
        /// <summary>
        /// Work-shift change refusals cover these cases: a closed pay period, a date in the past,
        /// removing a shift with registrations, overlapping shifts, more than three shifts in one
        /// day, none selected, no permission, and a day with full-day registrations.
        /// </summary>
        public const string DatumInomStangdLoneperiodBytArbetspass = "Det går inte att byta arbetspass på grund av att löneperioden är stängd.";
        public const string DatumBakatITidenBytArbetspass = "Det går inte att byta arbetspass bakåt i tiden.";
        public const string BorttagetArbetspassHarStamplingarAvvikelser = "Det går inte att ta bort arbetspass med tidregistreringar eller andra avvikelser.";
        public const string OverlappandeArbetspassBytArbetspass = "Det går inte att ange arbetspass som överlappar.";
        public const string EndastTreBytArbetspass = "Det går endast att ha upp till tre arbetspass per dygn.";
        public const string MinstEttArbetspass = "Du måste välja minst ett arbetspass.";
        public const string EjBytaPassVidRegistrering = "Du har inte behörighet att byta arbetspass via tidterminalen. Kontakta din arbetsledare.";
        public const string EjBytaPassOmHeldagsstampling = "Det går inte att byta arbetspass på en dag där det finns heldagsregistreringar.";

		public const string VisaInformationOffline = "Information om saldo, komptid, semesterdagar och senaste registreringar är inte tillgängligt i offlineläge. Du kan se dina senaste registreringar du gjort på denna tidterminal under tiden tidterminalen varit offline. Dessa registreringar har inte synkats till Cydemex PS och syns därför endast här tills tidterminalen går online.";
		/// <summary>
		/// The same text appears as a literal in SkapaRegistreringLogik for a reason code that
		/// needs a relative while the client is not the online one, so edit both places together.
		/// </summary>
		public const string NarstaendeOffline = "Orsakskoden är ej giltig offline, kontakta din arbetsledare.";
		public const string IngaNarstaende = "Det finns inga barn/närstående uppsatta. Kontakta din arbetsledare.";

		public const string UppgraderarTidterminal = "Tidterminalen uppdateras till en ny version, invänta omstart...";

		/// <summary>
		/// One placeholder, {0}, takes the name of the action that is unavailable offline, and the
		/// text that follows is appended to it.
		/// </summary>
		public const string ActionEjOffline_action = "{0} är inte tillgänglig i offlineläge. Kontakta din arbetsledare.";

		public const string IngetGiltigtDatumintervall = "Inget giltigt datumintervall.";
		public const string SlutdatumStorreEllerLikaMedStartdatun = "Slutdatum måste vara större eller lika med startdatum.";
		public const string ToggleDiagnosticsModeOn = "Diagnostikläge aktiverat. För att deaktivera ange servicekoden igen eller starta om tidterminalen.";
		public const string ToggleDiagnosticsModeOff = "Diagnostikläge deaktiverat.";
		public const string ValjaAnvandarprofil = "Du måste välja en användarprofil";
		public const string ValjaAvdelning = "Du måste välja en avdelning";

		public const string RestartWhenCurrentDeploymentIsNull = "Tidterminalen startar om p.g.a att CurrentDeployment inte längre svarar.";
		/// <summary>
		/// Two placeholders: {0} for the update source and {1} for the attempt number; for example,
		/// 2 gives 'försök 2'.
		/// </summary>
		public const string Updating_uri_int = "Tidterminalen uppdaterar från {0}, försök {1}";
		public const string Restart = "Tidterminalen startar om";

		/// <summary>
		/// Outcome texts after a registration attempt: saved offline, not saved, and not saved
		/// because the terminal's settings forbid offline registrations.
		/// </summary>
		public const string StamplingKonvertedToOffline = "Registreringen är sparad i offlineläge.";
		public const string StamplingMisslyckad = "Registreringen har inte sparats.";
		public const string StamplingMisslyckadTillatEjOffline = "Registreringen har inte sparas och inställningarna på tidterminalen tillåter inte offlineregistreringar.";

		public const string PingWhileBusy = "Ping ignorerades p.g.a busy-state.";
		public const string LogingWhileBusy = "Login ignorerades p.g.a busy-state.";

		public const string PinDeactivated = "Behörighet saknas till information.";
		public const string PinLocked = "Din pinkod är spärrad.";
		
		public const string FelaktigVersion = "Tidterminalen kan inte köras på Windows 7 eller äldre. Den kräver en nyare version av Windows.";
	}
}
