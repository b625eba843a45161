/*
 * Declares one COM-visible contract through which a caller holds an application session and
 * reaches the facades of the system. Its members fall into three groups. Parameterless properties
 * and Skapa or Create factory methods return facades. Other methods read or change the session's
 * active user, person, company, culture and settings. Stateless members take person, company and
 * user profile ids as arguments instead. The interface is marked ComVisible with a fixed Guid, so
 * COM clients bind to that identity and, when early-bound, to the order of its members; inserting,
 * removing or reordering members changes what those clients call.
 */
namespace Cydemex.TalroZa.PrideVan
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using Cydemex.TalroZa.PrideVan.Enums;
	using Cydemex.TalroZa.DTOs;
	using Cydemex.TalroZa.PrideVan.Structs;
	using Cydemex.TalroZa.PrideVan.Logging;
	using System.Runtime.InteropServices;

    /// <summary> 
	/// Basinterface för Personaladministrativt system i ASP.NET. En FoApplication kan skapas
	/// för Agerad person och aktiv användare. 
	/// </summary>
	[ComVisible(true)]
	[GuidAttribute("9D2BA822-7EA3-4621-9211-A879A6100EC3")]
	public interface IFoApplication: IRemotingIsAlive, IDisposable
	{
		int AktuelltAliasSql2017 { get; }

        /// <summary>
        /// Only this flag and the two guide-completion flags in this block have setters; the other
        /// values here are read-only through this interface.
        /// </summary>
        bool ShowDBDepricatedMessage { get; set; }
        bool Anpassningsguide_klar { get; set; }
        bool BytLosenord { get; }
        bool CircumventIESSLBug { get; }
        bool IsCydemexExpress { get; }
        bool IsValidMdacVersion { get; }
        bool Personregisterguide_klar { get; set; }
        DateTime ServerDateTime { get; }
        EnumAutoClose AutoCloseApplication {get; set;}
        ICydemexServerVersion Version { get; }
        /// <summary>
        /// SkapaFoAbsence is a factory method placed among the properties. The Skapa and Create
        /// prefixes both mark factories throughout the interface, and the signatures show no
        /// difference between them.
        /// </summary>
        IFoAbsence SkapaFoAbsence();

        IFoActiveUser FoAktivAnvandare { get; }
		IFoAdressbok FoAdressbok { get; }
		/// <summary>
		/// FoActiveUserPerson and FoAktivPerson share the IFoAktivPerson type, so the compiler
		/// cannot catch one being used in place of the other. The interface summary says the
		/// session serves both an acted person and an active user, and these two properties are
		/// kept apart accordingly.
		/// </summary>
		IFoAktivPerson FoActiveUserPerson { get; }
		IFoAktivPerson FoAktivPerson { get; }
		IFoAnvandarHanteringExpress FoAnvandarHanteringExpress {get;}
		/// <summary>
		/// FoAttesteraTid and FoNewAttesteraTid return different interfaces, mirrored by
		/// SkapaFoAttesteraTid and SkapaNewFoAttesteraTid. Changing one approval contract therefore
		/// leaves the other untouched.
		/// </summary>
		IFoAttesteraFortroendetid FoAttesteraTid { get; }
		IFoAttesteraReserakning FoAttesteraReserakning { get; }
		Cydemex.TalroZa.PrideVan.Tid.Attest.IFoAttesteraTidRegistrering FoAttesteraTidRegistrering { get; }


		IFoAttesteraTidRegistreringLoneFil FoAttesteraTidRegistreringLoneFil { get; }
		Cydemex.TalroZa.PrideVan.MobilApp.IFoAttestMobil FoAttestMobil { get; }
		Cydemex.TalroZa.PrideVan.Integration.IFoAutopay SkapaFoAutopay();
		Cydemex.TalroZa.PrideVan.Tid.Beredskap.IFoBeredskap Beredskap { get; }

		Cydemex.TalroZa.PrideVan.Common.IFoClientTransporter FoClientTransporter { get; }
		IFoCV FoCv { get; }
		IFoDetaljKorrigering FoDetaljKorrigering { get; }
		IFoDetaljKorrigeringDatumurval FoDetaljKorrigeringDatumUrval { get; }
		IFoForetagKollektivavtal FoForetagKollektivavtal { get; }
		Cydemex.TalroZa.PrideVan.Tid.Fortroendetid.Fasad.IFoFortroendetidGrid FoFortroendetidGrid { get; }
		/// <summary>
		/// The property is named for time registration but typed IFoFortroendetidHuvud.
		/// SkapaFoTidRegistreringHuvud returns the same type, so the two must change together.
		/// </summary>
		IFoFortroendetidHuvud FoTidregistreringHuvud { get; }
		Cydemex.TalroZa.PrideVan.Globalt.Person.FriaFallt.IFoFriaFalt SkapaFoFriaFalt();
		IFoKlientInfo FoKlientInfo { get; }

		#region Kompetensanalys

		IFoKompetensAnalysHuvud FoKompetensAnalysHuvud { get; }

		#endregion

		#region Kompetenser

		Cydemex.TalroZa.PrideVan.Personal.Kompetenser.IFoKompetenserGrupp FoKompetenserGrupp { get; }

		Cydemex.TalroZa.PrideVan.Personal.Kompetenser.IFoKompetenserMassreg FoKompetenserMassreg { get; }

		#endregion

		/// <summary>
		/// Several facades come both as a property and as a Skapa or Create method, for example
		/// FoKontering and SkapaFoKontering, or FoAdressbok and SkapaFoAdressbok. The interface
		/// does not state whether the two return the same object, so callers must not rely on the
		/// two sharing state or on them keeping separate state.
		/// </summary>
		IFoKontering FoKontering { get; }
		/// <summary>
		/// The property takes no company, while SkapaFoKonteringTalroZa(int FtgNr) returns the same
		/// type for an explicit company number.
		/// </summary>
		IFoKonteringTalroZa FoKonteringTalroZa { get; }
		IFoKortTransaktion FoKortTransaktion { get; }
		Cydemex.TalroZa.PrideVan.Globalt.Kreditkort.IFoKreditkort FoKreditkort { get; }
		Cydemex.TalroZa.PrideVan.Tid.IFoLedighetsAnsokan FoLedighetsansokan { get; }
		Cydemex.TalroZa.PrideVan.Lon.LonePeriod.IFoLonePeriodRegler FoLonePeriodRegler { get; }
		Cydemex.TalroZa.PrideVan.Lon.Lrv.IFoLonerevision Lonerevision { get; }

		IFoMassRegistrering FoMassRegistrering { get; }

		IFoMedarbetarsamtalMassreg FoMedarbetarsamtalMassreg { get; }
		/// <summary>
		/// Three properties return IFoMedarbetarsamtalPlanerade, and only the property name selects
		/// between them. Swapping one for another still compiles but reaches a different member.
		/// </summary>
		IFoMedarbetarsamtalPlanerade FoMedarbetarsamtalForGodkannande { get; }
		IFoMedarbetarsamtalPlanerade FoMedarbetarsamtalGodkanda { get; }
		IFoMedarbetarsamtalPlanerade FoMedarbetarsamtalPlanerade { get; }
		Cydemex.TalroZa.PrideVan.Globalt.Person.MessageHandler.IFoMessageHandler FoMessageHandler { get; }


		Cydemex.TalroZa.PrideVan.MobilApp.IFoMobilApp FoMobilApp { get; }
		IFoNewAttesteraFortroendetid FoNewAttesteraTid { get; }
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoNyAnstalld FoNyAnstalld { get; }

		IFoOpenAbsence SkapaFoOpenAbsence();
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoPersonInfo SkapaFoPersonInfo();
		IFoPersonregister FoPersonregister { get; }
		IFoPersonRegisterPA FoPersonRegisterPA { get; }
		IFoProjektAvstamning FoProjektAvstamning { get; }
		IFoProjektOversikt FoProjektOversikt { get; }
		Cydemex.TalroZa.PrideVan.Kalendarie.PsKal.IFoPsKal SkapaFoPsKal();
		IFoPubliceradeUtskrifter FoPubliceradeUtskrifter { get; }
		/// <summary>
		/// Returns the same facade type as the property above but receives person, company and user
		/// profile ids as arguments. The property takes none, so the context it uses must come from
		/// the session itself. Every Stateless member keeps person, company and profile in that
		/// relative order, even where extra arguments come first.
		/// </summary>
		IFoPubliceradeUtskrifter FoPubliceradeUtskrifterStateless(int pid, int companyId, int userProfileId);
		IFoRapportgenerator FoRapportgenerator { get; }

        Cydemex.TalroZa.PrideVan.MobilApp.IFoRegistreringMobil FoRegistreringMobil { get; }

        #region Reserakning

        IFoReseRakning FoReserakning { get; }

		#endregion

		Cydemex.TalroZa.PrideVan.Utdata.Pluginkod.IFoSemestersaldo FoSemestersaldo { get; }
		/// <summary>
		/// Hämtar fasadklass för uppdatering av fältsignalering med referensvärden. (Grå fält i lönekalendern) 
		/// </summary>
		IFoUppdateraFargsignalering FoUppdateraFargsignalering { get; }
		IFoUsers FoAnvandare { get; }
		IFoVariabelKopplingSCB FoVariabelKopplingSCB { get; }
		IFoVariabelKopplingSCB SkapaFoVariabelKopplingSCB();
		Cydemex.TalroZa.PrideVan.Tid.Attest.IFoWebAttesteraTidRegistrering FoWebAttesteraTidRegistrering { get; }
		IFoWebStartSida FoWebStartSida { get; }
		IFoWebStartSidaSammanstallningar FoWebStartSidaSammanstallningar { get; }


		/// <summary>
		/// Hämtar fasad för administration av hantering av lösenord
		/// </summary>
		Cydemex.TalroZa.PrideVan.Application.Password.IFoManagePassword FoManagePassword { get; }

		#region IFoCarBenefit
		/// <summary>
		/// Hämtar fasad för administration av hantering av upprättade förmånsfiler
		/// </summary>
		Cydemex.TalroZa.PrideVan.Integration.IFoCarBenefit FoCarBenefit { get; }

		#endregion

		Cydemex.TalroZa.PrideVan.Integration.IFoFeatureToggle FoFeatureToggle { get; }

		string HamtaUserUniqueHash { get; }
		/// <summary>
		/// Returerar användarens inloggningsnamn.
		/// </summary>
		string UserName { get; }

		/// <summary>
		/// Hämtar antal minuttre som inloggningsspaget kan ligga inaktivt.
		/// </summary>
		TimeSpan TicketLifeTime { get; }

		#region Person

		/// <summary> 
		/// Väljer vem som skall vara aktiv medarbetare med PID som parameter.
		/// </summary>
		void SetActivePersonForApprovalMobil(int PID);

		/// <summary> 
		/// Byter aktiv person i listan i enlighet med valt sökkriterie 
		/// till den föregående. Returnerar true om det går att hämta 
		/// föregående annars false.
		/// </summary>
		bool ForegaendePerson();

		/// <summary>
		/// Returnerar true om det går gå gå till en föregående person i 
		/// listan. Person kan vara markerad, mean inte aktiv i någon av listrutorna.
		/// </summary>
		bool ForegaendePersonEnabled();

		#endregion

		#region Licenser

		/// <summary>
		/// Indikerar om licensen för avvikelserapporten är tillgänglig. 
		/// </summary>
		bool HasDeviationLicense { get; }

		/// <summary>
		/// Indikerar om licensen för utlägg är tillgänglig. 
		/// </summary>
		bool HasExpenseLicense { get; }

		/// <summary>
		/// Indikerar om licensen för Payroller är tillgänglig. 
		/// </summary>
		bool HasPayrollerLicense { get; }

		/// <summary>
		/// Indikerar om licensen för förtroendetidsrapportering är tillgänglig. 
		/// </summary>
		bool HasTrustReportingLicense { get; }

	    /// <summary>
	    /// These flags sit beside HamtaLicenser, which returns the active licences as an
	    /// EnumAktivaLicenser array. The interface declares no link between the booleans and that
	    /// array, so a new licence has to be checked in both places.
	    /// </summary>
	    bool HasSSOLicense { get; }

	    bool HasOnboardingLicense { get; }

	    bool HasTimeLicense { get; }

		#endregion

		#region Lösenordshantering

		/// <summary>
		/// Regenerate new authtentication ticket
		/// </summary>
		Guid ReIssueAutentiationTicket(Guid connectionId, Guid oldTicket);

        /// <summary>
        /// Regenerate new authtentication ticket
        /// </summary>
        string ReIssueAuthenticateTicket(string authenticationTicket);

        /// <summary>
        /// Create a new aorthnetication ticket from the userssign ID.
        /// </summary>
        string CreateAuthenticationTicket(string userSign);

		/// <summary>
		/// CloneLogin, CreateNewLoginWithoutPwd and CreateNewLoginWithUsernameWithoutPwd each
		/// return an IFoApplication. Whatever instance comes back is IDisposable as well, so the
		/// caller that holds it has its own Dispose to call.
		/// </summary>
		IFoApplication CloneLogin();

    
        IFoApplication CreateNewLoginWithoutPwd();
    
        IFoApplication CreateNewLoginWithUsernameWithoutPwd();

        #endregion

        /// <summary>
        /// Skapar URL till xml-målfilen
        /// </summary>
        string CreateURL(string ProgUrl);

		/// <summary> 
		/// Returnerar autentiseringsbiljetten.
		/// </summary>
		string HamtaAutentiationTicket();
		/// <summary>
		/// These four factories return the same types as the Beredskap, FoKreditkort, Lonerevision
		/// and FoNyAnstalld properties, making them the factory twins of those properties.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Tid.Beredskap.IFoBeredskap SkapaFoBeredskap();
		Cydemex.TalroZa.PrideVan.Globalt.Kreditkort.IFoKreditkort SkapaFoKreditkort();
		Cydemex.TalroZa.PrideVan.Lon.Lrv.IFoLonerevision SkapaFoLonerevision();
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoNyAnstalld SkapaFoNyAnstalld();
		Cydemex.TalroZa.PrideVan.Globalt.reportcentral.IFoRecentReportSettings SkapaFoRecentReportSettings();
        Cydemex.TalroZa.PrideVan.TalroZaWebAPI.IFoGalbemexSynchManager SkapaFoGalbemexSynchManager();

		#region Underlaget
		/// <summary>
		/// AktivAnvandarprofilVald, AktivPersonVald and ForetagBytt take no arguments. The new
		/// profile, person or company must therefore already be known to the session when they run.
		/// </summary>
		void AktivAnvandarprofilVald();
		/// <summary>
		/// Uppdatera medarbetarstatusen
		/// </summary>
		void AktivPersonVald();

		/// <summary>
		/// Frigor referenser till underliggande objekt
		/// </summary>
		void Close(bool releaseReferences);
		/// <summary>
		/// Bytt aktivt företag.
		/// </summary>
		void ForetagBytt();
		#endregion



		#region Interface-egenskaper


		/// <summary>
		/// Property twin of CreateFoArbetsgivarintygIntegration. The same pairing holds for
		/// FoCarRegistry, FoPayroller, FoPayrollMigration and FoPayrollProcess with their Create
		/// methods further down.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Integration.IFoArbetsgivarintygIntegration FoArbetsgivarintygIntegration { get; }


		Cydemex.TalroZa.PrideVan.Registry.IFoCarRegistry FoCarRegistry { get; }
		Cydemex.TalroZa.PrideVan.Kalendarie.Arbregler.IFoHelgdag FoHelgdag { get; }


		Cydemex.TalroZa.PrideVan.Integration.IFoPayroller FoPayroller { get; }


		Cydemex.TalroZa.PrideVan.Integration.IFoPayrollMigration FoPayrollMigration { get; }


		Cydemex.TalroZa.PrideVan.Lon.Payroll.IFoPayrollProcess FoPayrollProcess { get; }


		#region PersonBank uppgifter



		/// <summary>
		/// A method rather than a property, since it takes the three ids.
		/// CreateFoPersonBankUppgifterNew returns the same type with no ids at all.
		/// </summary>
		IFoPersonBankUppgifterStateless FoPersonBankUppgifterStateless(int pid, int companyId, int activeUserProfile);


		#endregion


		/// <summary>
		/// The IFoTjanstebil facade is reachable three ways: this property,
		/// GetFoTjanstebilStateless with explicit ids, and the CreateFoTjanstebil factory.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Tjanstebil.IFoTjanstebil FoTjanstebil { get; }
		Cydemex.TalroZa.PrideVan.Tjanstebil.IFoTjanstebil GetFoTjanstebilStateless(int pId, int companyId, int activeUserProfileId);





		Cydemex.TalroZa.PrideVan.Tiles.IFoOnboardingAlerts FoOnboardingAlerts { get; }


		/// <summary>
		/// FoVisningsnivaer is a method despite its property-style name and takes a company number.
		/// The other Fo-prefixed members without Skapa or Create are mostly parameterless
		/// properties.
		/// </summary>
		IFoVisningsniva FoVisningsnivaer(int ftgNr);
		IFoLanKommun SkapaFoLanKommun();
		/// <summary>
		/// SkapaFoPersonAnstallning, its Stateless variant and CreateFoEndofEmploymentType all
		/// return Globalt.Person.IFoPersonAnstallning, so a change to that interface reaches all
		/// three.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoPersonAnstallning SkapaFoPersonAnstallning();
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoPersonAnstallning SkapaFoPersonAnstallningStateless(int pId, int companyId, int activeUserProfileId);
		Cydemex.TalroZa.PrideVan.Structs.LoginInfo GetLoginInfo();
		/// <summary>
		/// HamtaCydemexState and HamtaCydemexStateLess both return ICydemexStateLegacy, and only
		/// their names tell them apart.
		/// </summary>
		ICydemexStateLegacy HamtaCydemexState();
        ICydemexStateLegacy HamtaCydemexStateLess();
		IAktivAnvandareLoginInfo HamtaAktivAnvandareLoginInfo();
		IAktivAnvandarInfo HamtaAktivAnvandarInfo();
		/// <summary>
		/// reloadToDoList defaults to true. C# writes optional argument values into each calling
		/// assembly at compile time, so changing this default only reaches callers that are rebuilt
		/// afterwards.
		/// </summary>
		void SetServerResourceCulture(CultureInfo culturee, bool reloadToDoList = true);
		void SetApprovalSettings(Cydemex.TalroZa.PrideVan.MobilApp.Shared.IApprovalSettings approvalSettings);
		Cydemex.TalroZa.PrideVan.MobilApp.Shared.IApprovalSettings GetApprovalSettings();
		void SetNotificationSettings(Cydemex.TalroZa.PrideVan.MobilApp.Shared.IPushNotificationSettings notificationSettings);
		/// <summary>
		/// LopNrAnv is optional and null when omitted, so GetNotificationSettings(true) is a valid
		/// call. As with any optional value, that null is compiled into the caller.
		/// </summary>
		Cydemex.TalroZa.PrideVan.MobilApp.Shared.IPushNotificationSettings GetNotificationSettings(bool InitialDefault, int? LopNrAnv = null);
		/// <summary>
		/// Checks by application id alone, whereas HamtaObjektlankar also takes an
		/// EnumProgramBehorighet level.
		/// </summary>
		bool HasBehorighet(int applId);
		/// <summary>
		/// Returns IAktivAnvandareLoginInfo, the same type as HamtaAktivAnvandareLoginInfo, so the
		/// two results are interchangeable to the type system.
		/// </summary>
		IAktivAnvandareLoginInfo HamtaAktivExternAnvandareInfo();
		IForetagInfo HamtaAktivForetagInfo();
		Cydemex.TalroZa.PrideVan.Integration.IPayrollerSettings GetPayrollerSettings();
		SessionTimeouts GetSessionTimeouts();
		void SetSessionTimeout(SessionTimeouts sessionTimeouts);
		/// <summary>
		/// The logo comes back as raw bytes, and the interface fixes no image format for them.
		/// </summary>
		byte[] HamtaAktivtForetagLogoType();
		IAktivtStateInfo HamtaAktivtStateInfo();
		EnumAktivaLicenser[] HamtaLicenser();
		/// <summary>
		/// HamtaObjektlankar takes application id, object key and permission level, and
		/// HamtaObjektlankarKonvertering drops the permission. HamtaObjektlanksObjekt keeps only
		/// the permission. All three return IFoObjektLankEntre.
		/// </summary>
		IFoObjektLankEntre HamtaObjektlankar(int ApplikationsID, string ObjectKey, EnumProgramBehorighet Behorighet);
		IFoObjektLankEntre HamtaObjektlankarKonvertering(int ApplikationsID, string ObjectKey);
		IFoObjektLankEntre HamtaObjektlanksObjekt(EnumProgramBehorighet Behorighet);

		/// <summary> 
		/// Byter aktiv person i listan i enlighet med valt sökkriterie 
		/// till den näst följande. Returnerar true om det går att hämta 
		/// nästa annars false.
		/// </summary>
		bool NastaPerson();

		/// <summary>
		/// Returnerar true om det går gå gå till en efterföljande person i 
		/// listan. Person kan vara markerad, mean inte aktiv i någon av listrutorna.
		/// </summary>
		bool NastaPersonEnabled();

		/// <summary>
		/// ReleaseReferences, Close(bool releaseReferences) and the inherited Dispose are three
		/// separate members. The interface states no relation between them, so changing one says
		/// nothing about the others.
		/// </summary>
		void ReleaseReferences(bool recursive);
		void SattAktivPerson(int pid);
		/// <summary>
		/// SattAktivPerson selects by person id, and this method also takes a sort column.
		/// SattPerson below selects by AnstallningsNummer, which is passed as a double.
		/// </summary>
		void SattAktivPersonOchSortering(int pid, int sortColumn);
		/// <summary> 
		/// Väljer vem som skall vara aktiv medarbetare med anstallningsnummer som parameter.
		/// </summary>
		void SattPerson(double AnstallningsNummer);
		void SetFirstPerson();
		/// <summary>
		/// Kolla om valt företag skiljer sig från aktivt företag. 
		/// </summary>
		void SetAktivtForetagInDefaultState(int ftgNr);


		IEmail SkapaEmail();
		Cydemex.TalroZa.PrideVan.Common.Acl.IFoAcl SkapaFoAcl();
		Cydemex.TalroZa.PrideVan.Common.Acl.IFoAclQueManually SkapaFoAclQueManually();
		Cydemex.TalroZa.PrideVan.Common.Acl.IFoAclStatus SkapaFoAclStatus();
		IFoAdressbok SkapaFoAdressbok();
		IFoCydemexHelper SkapaFoCydemexHelper();
		Cydemex.TalroZa.PrideVan.Integration.IFoAgi SkapaFoAgi();
		IFoAnvandarHantering SkapaFoAnvandarHantering();
		IFoAnvandarProfilTopNavigering SkapaFoAnvandarProfilTopNavigering();
		IFoApplication SkapaFoApplicationIsolated();
		Cydemex.TalroZa.PrideVan.Lon.AGI.IFoArbetsgivardeklaration SkapaFoArbetsgivardeklaration();
		Cydemex.TalroZa.PrideVan.Integration.IFoArbetsgivarintygIntegration CreateFoArbetsgivarintygIntegration();
		IFoArbetsledardialog SkapaFoArbetsledardialog();
		IFoArsredovisningXmlExport SkapaFoArsredovisningXmlExport();
		IFoAttesteraFortroendetid SkapaFoAttesteraTid();
		IFoAttesteraReserakning SkapaFoAttesteraReserakning();
		IFoAttesteraTidRegistreringLoneFil SkapaFoAttesteraTidRegistreringLoneFil();
		Cydemex.TalroZa.PrideVan.Logging.IFoAuthorizationLogging SkapaFoAuthorizationLogging();
		IFoAutoInloggning SkapaFoAutoInloggning();
		Cydemex.TalroZa.PrideVan.Lon.MultiCompany.IFoBatchWork SkapaFoBatchWork();
		IFoBytLosenord SkapaFoBytLosenord();
		Cydemex.TalroZa.PrideVan.Application.ClientToWeb.IFoClientToWeb CreateFoClientToWebb();
		IFoCompanySearch CreateFoCompanySearch();
		Cydemex.TalroZa.PrideVan.Integration.IFoDeleteTransactions SkapaFoDeleteTransactions();
		Cydemex.TalroZa.PrideVan.Globalt.TileTemplate.IFoTileTemplate CreateFoTileTemplate();
		Cydemex.TalroZa.PrideVan.Integration.IFoExpenseIntegrationClaimTransactions SkapaFoExpenseIntegrationClaimTransactions();
		Cydemex.TalroZa.PrideVan.Integration.IFoExportIntegration SkapaFoExportIntegration();
		IFoExpressBehorighet SkapaFoExpressBehorighet();
		Cydemex.TalroZa.PrideVan.Globalt.ExternalLinks.IFoExternalLinks CreateExternalLinks();
		Cydemex.TalroZa.PrideVan.Tiles.IFoExternalTileManager CreateFoExternalTileManager();
		IFoForetag SkapaFoForetag();
		IFoForskott SkapaFoForskott();
		IFoFortroendetidHuvud SkapaFoTidRegistreringHuvud();

        Cydemex.TalroZa.PrideVan.Integration.IFoFos SkapaFoFOS();
		Cydemex.TalroZa.PrideVan.Integration.IFoFosStatus SkapaFoFosStatus();
        Cydemex.TalroZa.PrideVan.Integration.IFoGeneralAPISettingsManagement CreateFoGeneralApiSettings();
        Cydemex.TalroZa.PrideVan.Globalt.Guide.IFoGuide SkapaFoGuide();
		Cydemex.TalroZa.PrideVan.Globalt.Guide.IFoGuideType SkapaFoGuideType();
		IFoHistorikHantering SkapaFoHistorikHantering();
        Cydemex.TalroZa.PrideVan.Hosting.IFoHostingDataCollector CreateFoHostingDataCollector();
        Cydemex.TalroZa.PrideVan.Integration.IFoImportTransactions SkapaFoImportTransactions();
		Cydemex.TalroZa.PrideVan.Integration.IFoInl SkapaFoInl();
		Cydemex.TalroZa.PrideVan.Integration.IFoIntegration SkapaFoIntegration();
		Cydemex.TalroZa.PrideVan.Integration.IFoIntegrationMedvind CreateFoIntegrationMedvindSettings();
		Cydemex.TalroZa.PrideVan.Integration.IFoIntegrationStatus SkapaFoIntegrationStatus();

		/// <summary>
		/// SkapaFoKivra and SkapaFoKivraWeb return the same IFoKivra interface, and the contract
		/// distinguishes them only by name.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Integration.IFoKivra SkapaFoKivra();
		Cydemex.TalroZa.PrideVan.Integration.IFoKivra SkapaFoKivraWeb();
		IFoKompetensAnalysHuvud SkapaFoKompetensAnalysHuvud();
		Cydemex.TalroZa.PrideVan.Personal.Kompetenser.IFoKompetenserMassreg SkapaFoKompetenserMassreg();
		IFoKontering SkapaFoKontering();
		IFoKonteringTalroZa SkapaFoKonteringTalroZa(int FtgNr);
		IFoKortTransaktionImport SkapaFoKortTransaktionImport(string[] creditcardCompanies);
		Cydemex.TalroZa.PrideVan.Globalt.ListGenerator.IFoListGeneratorn SkapaFoListGeneratorn();
		IFoLoggningsRegistrering SkapaFoLoggningsRegistrering();
		IFoMassRegistrering SkapaFoMassRegistrering();
		IFoMedarbetarsamtal SkapaFoMedarbetarsamtalPS();
		/// <summary>
		/// These Stateless factories take the same person, company and active profile ids as
		/// GetFoNoteringar and CreateFoPlaceofemploymentStateless. SkapaFoMedarbetarsamtalPS
		/// returns IFoMedarbetarsamtal without any ids.
		/// </summary>
		IFoGrafBefattningar CreateFoGrafBefattningarStateless(int pId, int companyId, int activeUserProfileId);
		IFoMedarbetarsamtal CreateFoMedarbetarsamtalStateless(int pId, int companyId, int activeUserProfileId);
		IFoMedarbetarsamtalBackaStatus CreateFoMedarbetarsamtalBackaStatusStateless(int pId, int companyId, int activeUserProfileId);
		IFoMedarbetarsamtalByteAnsvarig CreateFoMedarbetarsamtalByteAnsvarigStateless(int pId, int companyId, int activeUserProfileId);
		IFoMedarbetarsamtalMassreg SkapaFoMedarbetarsamtalMassreg();
		IFoMedarbetarsamtalPlanerade SkapaFoMedarbetarsamtalPlanerade();
		Cydemex.TalroZa.PrideVan.Integration.IFoMobilePayslip SkapaFoMobilePayslip();
		/// <summary>
		/// SkapaFoNoteringar takes only a company number, while GetFoNoteringar takes person,
		/// company and profile ids. Both return IFoNoteringar.
		/// </summary>
		IFoNoteringar SkapaFoNoteringar(int FtgNr);
		IFoNoteringar GetFoNoteringar(int pId, int companyId, int activeUserProfileId);
		Cydemex.TalroZa.PrideVan.Application.Password.IFoPassword SkapaFoPassword();
		Cydemex.TalroZa.PrideVan.Tiles.IFoPaymentTile CreateFoPaymentTile();
		/// <summary>
		/// One overload takes schemaYear as an int, and the other takes datumFom and datumTom as
		/// strings. With strings, a malformed date cannot be caught at compile time.
		/// </summary>
		IFoPersonligtSchemaHantering SkapaFoPersonligtSchemaHantering(int p_id, int ftg_nr, int schemaYear);
		IFoPersonligtSchemaHantering SkapaFoPersonligtSchemaHantering(int p_id, int ftg_nr, string datumFom, string datumTom);
		IFoPersonregister SkapaFoPersonregister();
		IFoPersonRegisterPA SkapaFoPersonRegisterPA();
		IFoPersonSokning SkapaFoPersonSokning();
		IFoReseRakning SkapaFoReserakning();
		Cydemex.TalroZa.PrideVan.Application.Password.IFoResetPassword CreateFoResetPassword();
        Cydemex.TalroZa.Server.Management.Scheduler.Facade.IFoScheduledTasks SkapaFoScheduledTasks();
        IFoSkattedeklarationXmlExport SkapaFoSkattedeklarationXMLExport();
		IFoSlutbearbetningLonearter SkapaFoSlutbearbetningLonearter();
		/// <summary>
		/// The overloads differ only by the ArbetaForetagsovergripande flag, so a call that passes
		/// just ApplID binds to this one.
		/// </summary>
		Cydemex.TalroZa.PrideVan.Globalt.Sokdialoger.Foretagsovergripande.IFoSokdialog SkapaFoSokdialog(int ApplID);
		Cydemex.TalroZa.PrideVan.Globalt.Sokdialoger.Foretagsovergripande.IFoSokdialog SkapaFoSokdialog(int ApplID, bool ArbetaForetagsovergripande);
		Cydemex.TalroZa.PrideVan.Common.SystemTask.IFoSystemTask SkapaFoSystemTask();
		IFoTidAnalys SkapaFoTidAnalys();
		Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Fasad.IFoTidterminal SkapaFoTidterminal();
		Cydemex.TalroZa.PrideVan.Globalt.Behorighet.IFoTilesSettings SkapaFoTilesSettings();
		IFoProfileSettings SkapaFoProfileSettings();
		Cydemex.TalroZa.PrideVan.Tiles.IFoTimeReporting CreateFoTimeReporting();
		IFoTimeTerminalSettings CreateFoTimeTerminalSettings();
		Cydemex.TalroZa.PrideVan.Integration.IFoTriggerHandling SkapaFoTriggerHandling();
		Cydemex.TalroZa.PrideVan.Globalt.Guide.IFoUserGuideTypeSettings SkapaFoUserGuideTypeSettings();
		/// <summary>
		/// Returns IFoVariabelKoppling, a different type from the SCB facade exposed by
		/// FoVariabelKopplingSCB and SkapaFoVariabelKopplingSCB.
		/// </summary>
		IFoVariabelKoppling SkapaFoVariabelKoppling();
		/// <summary>
		/// The second overload adds an explicit ftgNr, and this one has no company argument.
		/// </summary>
		IFoWebForetagsInstallningar SkapaFoWebForetagsInstallningar(int Applid);
		IFoWebForetagsInstallningar SkapaFoWebForetagsInstallningar(int Applid, int ftgNr);
		IFoWebStartSida SkapaFoWebStartSida();



		/// <summary>
		/// Hämtar fasad för administration av hantering av CarBenefit
		/// </summary>
		
		Cydemex.TalroZa.PrideVan.Integration.IFoCarBenefit CreateFoCarBenefit();
		

		#endregion

		void SelectSingleUserIfNotAlreadySelected();
		/// <summary>
		/// ValideraDatabasversion and ValideraExternAnvandare return nothing, so a failed check
		/// cannot be reported through a return value.
		/// </summary>
		void ValideraDatabasversion();
		void ValideraExternAnvandare();
		void ValjEnskildAnvandare();



		#region Interface properties

		bool IsSingleUser();
		#endregion
		#region Interface properties

		


		/// <summary>
		/// Returnerar API-Guid för aktuellt uttdrag
		/// </summary>
		Guid? ApiGuid { get; }

		#endregion

        #region Methods

        /// <summary>
        /// Returerar true om profilen har behörighet till tiles.
        /// </summary>
        bool IsCurentUserProfileEntitledToTiles();

        #endregion

        IFoDocManager FoDocManager { get; }
		/// <summary>
		/// The Web API factories here take an ICompanySpecificDTO from the Cydemex.Standard
		/// namespace, so their contracts depend on types outside Cydemex.TalroZa.
		/// </summary>
		Cydemex.Standard.PrideVan.TalroZaWebAPI.IFoAbsenceTransaction CreateFoAbsenceTransaction(Cydemex.Standard.PrideVan.TalroZaWebAPI.ICompanySpecificDTO dto);
		Cydemex.Standard.PrideVan.CydemexWebAPI.IFoCydemexWebApi CreateFoCydemexWebApi();
		Cydemex.TalroZa.PrideVan.Integration.IFoApiActivation CreateFoApiActivation();
		Cydemex.TalroZa.PrideVan.Integration.IFoApiKey CreateFoApiKey();
		Cydemex.TalroZa.PrideVan.Tiles.IFoBalanceTile CreateFoBalanceTile();
		Cydemex.TalroZa.PrideVan.Registry.IFoCarRegistry CreateFoCarRegistry();
		Cydemex.TalroZa.PrideVan.Tiles.IFoDeviationReportTile CreateFoDeviationReportTile();
		/// <summary>
		/// applIds is a params array. A call with no ids passes an empty array, while an explicit
		/// null passes null, and both compile.
		/// </summary>
		Cydemex.Standard.PrideVan.TalroZaWebAPI.IFoEmployee CreateFoEmployee(Cydemex.Standard.PrideVan.TalroZaWebAPI.ICompanySpecificDTO dto, params int[] applIds);
		/// <summary>
		/// Unlike CreateFoEmployee, this takes only the DTO and no application ids.
		/// </summary>
		Cydemex.Standard.PrideVan.TalroZaWebAPI.IFoEmployee CreateTrustedApplication_FoEmployee(Cydemex.Standard.PrideVan.TalroZaWebAPI.ICompanySpecificDTO dto);
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoEndEmployment CreateFoEndEmployment();
		Cydemex.TalroZa.PrideVan.Globalt.Guide.IFoGuideActivation CreateFoGuideActivation();
		IFoNewAttesteraFortroendetid SkapaNewFoAttesteraTid();
		IFoNotificationSettings CreateFoNotificationSettings();
		IFoProfileSettings CreateFoProfileSettings();
		Cydemex.TalroZa.PrideVan.Integration.IFoPayroller CreateFoPayroller();
		Cydemex.TalroZa.PrideVan.Integration.IFoPayrollMigration CreateFoPayrollMigration();
		Cydemex.TalroZa.PrideVan.Integration.IFoPayrollerAbsence CreateFoPayrollerAbsence();
		Cydemex.TalroZa.PrideVan.Lon.Payroll.IFoPayrollProcess CreateFoPayrollProcess();
		Cydemex.TalroZa.PrideVan.Lon.LonePeriod.IFoSalaryPeriod CreateFoSalaryPeriod();
		Cydemex.TalroZa.PrideVan.Settings.Register.IFoPlaceofemployment CreateFoPlaceofemployment();
		Cydemex.TalroZa.PrideVan.Settings.Register.IFoPlaceofemployment CreateFoPlaceofemploymentStateless(int pId, int companyId, int activeUserProfileId);
		Cydemex.TalroZa.PrideVan.Settings.Register.IFoCountryregistry CreateFoCountryregistry();
		Cydemex.Standard.PrideVan.TalroZaWebAPI.IFoPayrollTransaction CreateFoPayrollTransaction(Cydemex.Standard.PrideVan.TalroZaWebAPI.ICompanySpecificDTO dto);
		Cydemex.TalroZa.Server.personal.PersonalRecordsManagement.IFoPersonalRecordsManagement CreateFoPersonalRecordsManagement();
		IFoPersonUppgifter CreateFoPersonUppgifter(int applId);
		/// <summary>
		/// applId is nullable here, whereas CreateFoPersonUppgifter requires one. The person,
		/// company and profile ids remain plain int in this method.
		/// </summary>
		IFoPersonUppgifter CreateFoPersonUppgifterStateless(int? applId, int pId, int companyId, int userProfileId);
		IFoPersonBankUppgifterStateless CreateFoPersonBankUppgifterNew();
		Cydemex.Standard.PrideVan.CydemexWebAPI.IFoSchedule CreateFoSchedule(Cydemex.Standard.PrideVan.TalroZaWebAPI.ICompanySpecificDTO dto, params int[] applIds);
		Cydemex.TalroZa.PrideVan.Tiles.IFoTileBase CreateFoTileBase();
		Cydemex.TalroZa.PrideVan.Tjanstebil.IFoTjanstebil CreateFoTjanstebil();
		Cydemex.TalroZa.PrideVan.Integration.IFoWootric CreateFoWootric();
		IFoLeaveRequestNotifications CreateFoLeaveRequestNotifications();
		Cydemex.TalroZa.PrideVan.OvertimeJournalSettings.IFoOvertimeJournal CreateFoOvertimeJournal();
		Cydemex.TalroZa.PrideVan.Globalt.Person.IFoPersonAnstallning CreateFoEndofEmploymentType();
		Cydemex.TalroZa.PrideVan.Integration.IFoFora CreateForaSettings();
		IFoWeb CreateFoWeb();



		/// <summary>
		/// GetActiveStateDto returns one ActiveStateDTO and GetDefaultStates returns a sequence of
		/// them. Callers needing that sequence more than once can materialise it, since an
		/// IEnumerable may be evaluated again on each pass.
		/// </summary>
		ActiveStateDTO GetActiveStateDto();
		IEnumerable<ActiveStateDTO> GetDefaultStates();

		IFoPersonAdressUppgifter CreateFoPersonAdressUppgifterStateless(int personId, int companyId, int activeUserProfileId);

		IFoPersonNarstaendeUppgifter CreatePersonNarstaendeInfoStateless(int personId, int companyId, int activeUserProfileId);

		/// <summary>
		/// Every id here accepts null, unlike most Stateless factories, whose ids are plain int.
		/// </summary>
		IFoPersonSokning SkapaFoPersonSokningStateless(int? personId, int? companyId, int? activeUserProfileId);

		/// <summary>
		/// Returns a person id as an int, where SetFirstPerson instead changes the session's
		/// selection.
		/// </summary>
		int GetFirstPersonOnCompany(int companyId, int activeUserProfileId);

		/// <summary>
		/// GetValidUserProfileForCompany and GetUserProfileForCompany share a signature and return
		/// int. GetValidUserProfile returns int?, so it is the only one that can return null, and
		/// its callers must check for that.
		/// </summary>
		int GetValidUserProfileForCompany(int companyId, int userProfileId);
		int GetUserProfileForCompany(int companyId, int userProfileId);
		int? GetValidUserProfile(int userProfileId);

		IFoStatelessPage FoStatelessPage();
		

		string GetEncryptionKey();

		void SetActivePersonSearchTypeToAll();

		

		/// <summary>
		/// Accepts nullable ids like SkapaFoPersonSokningStateless and returns the same
		/// IFoActiveUser type as the FoAktivAnvandare property.
		/// </summary>
		IFoActiveUser CreateActiveUserStateless(int? personId, int? companyId, int? userProfileId);

		/// <summary>
		/// By contrast this requires all three ids and returns an EmployeeEntreDTO rather than a
		/// facade.
		/// </summary>
		EmployeeEntreDTO GetActivePersonStateless(int personId, int companyId, int userProfileId);
    }
}
