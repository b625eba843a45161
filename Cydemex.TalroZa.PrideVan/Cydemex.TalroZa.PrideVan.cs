/*
 * Declares only interfaces, with no implementations. They are contracts for the PrideVan objects
 * that callers use to read and change data. Many of them hand data across as System.Data.DataSet,
 * DataTable or loosely typed object values. Several carry ComVisible and a fixed Guid so COM
 * clients can bind to them by that identifier. Some interfaces are reached through others:
 * IFoReseRakning exposes IFoRepresentation, IFoResor and IFoUtlaggAvdrag as properties,
 * IFoProjektAvstamning and IFoProjektOversikt expose sub-interfaces, and IFoSokning instances come
 * back from many methods. Shared state is visible only through get/set properties.
 */
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.DTOs;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// An implementer must satisfy IFoPersonregisterBase and both search-dialog interfaces at once.
    /// A caller typed only as IFoPersonregisterBase cannot see the members declared here.
    /// </summary>
    public interface IFoPersonregister : IFoPersonregisterBase,
                                         Globalt.Kontering.ISearchDialogFacade,
                                         Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacadeBase
    {
        bool AktivAnvandareAutomatisktForetagsbyte { get; }

        string AktivPersonAnstallningsnNummer { get; }

        string AktivPersonNamn { get; }

        string AktivtForetagNamn { get; }

        int AktivtForetagNummer { get; }

        System.Data.DataSet Huvudinformation { get; }

        /// <summary>
        /// This is the only settable member of this interface itself, so a caller can both raise
        /// and clear the flag.
        /// </summary>
        bool isPersonChangedInHistory { get; set; }

        /// <summary>
        /// Takes a single Pid and returns a bool, so a caller can test one person at a time.
        /// </summary>
        bool BehorighetTillAnstalld(int Pid);

        void EnqueueMessage(int QueueID, object Meddelande, Enums.EnumMessageQueueType MessageType);

        bool FinnsPersonenIUrvalet(Enums.EnumPersonSokning AktivtStatusUrval);

        /// <summary>
        /// Has the same signature as IFoTimeTerminalSettings.GetFtgNrByPid, so one public method on
        /// a class that implements both interfaces satisfies both contracts.
        /// </summary>
        int GetFtgNrByPid(int Pid);

        /// <summary>
        /// The return type is a nullable KeyValuePair, so "no value" is a legal result. Callers
        /// must test HasValue before reading Value, or Value throws InvalidOperationException.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string>? GetGenomsnittligVeckoarbtid();

        /// <summary>
        /// Takes and returns an IFoSokning. The signature does not promise the returned reference
        /// is the one passed in, so callers must keep the return value.
        /// </summary>
        IFoSokning HamtaSokvarden(IFoSokning foSokning);

        bool HasOngoingEmployeeCase();

        bool IsGlobalFtg();

        void ResetKonteringsHantering();

        Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain.ISelectionDefinition SkapaSelectionDefinition();

        /// <summary>
        /// DE is a System.Collections.DictionaryEntry, a struct, so it can never be null, though
        /// its Key and Value may be. The returned IFoSokning is the reference callers should keep.
        /// </summary>
        IFoSokning SparaSokvarden(IFoSokning foSokning, int PersonUrval, string SorteraTxt, string UrvalTxt, System.Collections.DictionaryEntry DE);

        bool UnikAnvEpost(string epostAdress);
    }

    /// <summary>
    /// Most properties here are get-only DataSets, and several come in pairs: a plain name and the
    /// same name with Grunddata. Only AktivtDatum and SokNiva can be assigned through this
    /// contract.
    /// </summary>
    public interface IFoPersonregisterBase
    {
        /// <summary>
        /// A non-nullable DateTime, so "no date" cannot be expressed here; callers must always
        /// supply a real date.
        /// </summary>
        System.DateTime AktivtDatum { get; set; }

        System.Data.DataSet Anstallningsuppgifter { get; }

        System.Data.DataSet Organistationsuppgifter { get; }

        System.Data.DataSet AnstallningsuppgifterGrunddata { get; }

        System.Data.DataSet BankSkatt { get; }

        System.Data.DataSet BankSkattGrunddata { get; }

        System.Data.DataSet Grundinformation { get; }

        System.Data.DataSet GrundinformationGrunddata { get; }

        System.Data.DataSet KomptidVariabler { get; }

        System.Data.DataSet KonteringGrunddata { get; }

        System.Data.DataSet Semester { get; }

        System.Data.DataSet SemesterGrunddata { get; }

        Enums.EnumPersonSokning SokNiva { get; set; }

        System.Data.DataSet StatistikForsakringar { get; }

        System.Data.DataSet StatistikForsakringarGrunddata { get; }

        bool AktivPersonVald();

        void Avbryt();

        int GetForegaendeFtgNr();

        int GetForegandePid();

        /// <summary>
        /// filename is an out parameter, so C# forces the implementation to assign it on every
        /// normal return path, even when the byte array carries no photo data.
        /// </summary>
        byte[] HamtaFoto(out string filename);

        System.Data.DataSet HamtaKontering_Historik(System.DateTime inDatum);

        System.Data.DataSet Kontering();

        void LaggTillKonteringshistorik(System.DateTime inDatum);

        System.Data.DataSet LaggTillPerson();

        void RaderaFoto();

        /// <summary>
        /// PID and FtgNr are passed together, so a person is selected within a company rather than
        /// by PID alone.
        /// </summary>
        int SattPerson(int PID, int FtgNr);

        /// <summary>
        /// Takes the full/partial switch, the date and a connection Guid in one call. Guid is a
        /// value type, so the argument can never be null.
        /// </summary>
        void Spara(bool fullSparning, System.DateTime inDatum, System.Guid connectionId);

        void SparaAnstallningsuppgifter_Historik(IBoPerson person);

        /// <summary>
        /// Paired with HamtaFoto and RaderaFoto. The file path travels here as an argument, while
        /// HamtaFoto hands a file name back through its out parameter.
        /// </summary>
        void SparaFoto(byte[] fileData, string filePath);

        void SparaKontering_Historik(System.DateTime inDatum);

        void UppdateraAnstallningsuppgifter_Historik(System.Data.DataSet Anstallningsuppgifter_Historik, IBoPerson iPerson);

        /// <summary>
        /// Overloaded by the next member. This form carries no date, so any date it uses must come
        /// from state the implementer already holds, such as AktivtDatum.
        /// </summary>
        void UppdateraKontering_Historik(System.Data.DataSet Kontering);

        void UppdateraKontering_Historik(System.Data.DataSet Kontering, System.DateTime inDatum);

        double GetLackOfVacation();

        /// <summary>
        /// A method rather than a property because it needs an IBoPerson.
        /// SparaAnstallningsuppgifter_Historik and UppdateraAnstallningsuppgifter_Historik take the
        /// same person type.
        /// </summary>
        System.Data.DataSet Anstallningsuppgifter_Historik(IBoPerson person);
    }

    /// <summary>
    /// Adds only HasWriteAccess; every other member comes from IFoFortroendetid and the two
    /// search-dialog interfaces it inherits.
    /// </summary>
    public interface IFoPlaneradFranvaro : IFoFortroendetid,
                                           Globalt.Kontering.ISearchDialogFacade,
                                           Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacadeBase
    {
        bool HasWriteAccess { get; }
    }

    public interface IFoPrinterPreloader
    {
        /// <summary>
        /// Takes no token and returns void, so a caller gets no handle from it to await or cancel.
        /// </summary>
        void AsyncPreloadUsedPrinters();

        /// <summary>
        /// Takes a CancellationToken, which is cooperative: cancelling only has effect where the
        /// implementation checks the token.
        /// </summary>
        void PreloadUsedPrinters(System.Threading.CancellationToken cancellationToken);
    }

    public interface IFoProfileSettings
    {
        /// <summary>
        /// Takes two separate ints, a profile number and a user number, and returns a DTO rather
        /// than a DataSet.
        /// </summary>
        Cydemex.TalroZa.DTOs.Notifications.NotificationPanelResponseDto LoadProfileSettings(int LopNrPersonProfil, int lopNrAnv);

        void DeactivateSharedSetting(int lopNrAnv);

        /// <summary>
        /// The settings arrive through the IProfileSettings interface, so any type implementing it
        /// can be passed with the user number.
        /// </summary>
        void SaveProfileSettings(Cydemex.TalroZa.DTOs.Interfaces.IProfileSettings settings, int lopNrAnv);

        Enums.EnumNotificationPanel ShouldDisplayNotificationsContent(int ftgNr);

        bool GetServiceRutinerSettingValue();

        bool ShouldDisplayShareSettingsSection();
    }

    /// <summary>
    /// The from-date, to-date and the string AktivtDatumIntervall are independent settable
    /// properties. Nothing in this contract keeps them consistent with each other.
    /// </summary>
    public interface IFoProjektAvstamning
    {
        Enums.EnumTidAttestTyp AktivAttestNiva { get; set; }

        string AktivtDatumIntervall { get; set; }

        System.DateTime AktivtFranDatum { get; set; }

        System.DateTime AktivtTillDatum { get; set; }

        int AnvandarID { get; }

        IFoApplication FoApplication { get; }

        /// <summary>
        /// The two sub-interfaces are get-only, so callers cannot swap them.
        /// IFoProjektAvstamningPersoner and IFoProjektAvstamningProjekt declare similarly named
        /// fetch methods with different parameters.
        /// </summary>
        IFoProjektAvstamningPersoner FoProjektAvstamningPersoner { get; }

        IFoProjektAvstamningProjekt FoProjektAvstamningProjekt { get; }

        IBoForetag Foretag { get; set; }
    }

    public interface IFoProjektAvstamningPersoner
    {
        /// <summary>
        /// Pid is settable and HamtaPersoner and HamtaProjekt take no person argument, so any
        /// person they depend on has to come from state such as this property.
        /// </summary>
        int Pid { get; set; }

        System.Data.DataSet HamtaPersoner();

        System.Data.DataSet HamtaProjekt();
    }

    public interface IFoProjektAvstamningProjekt
    {
        int LopNrKontBgr { get; set; }

        /// <summary>
        /// Unlike IFoProjektAvstamningPersoner.HamtaPersoner, this form takes a bool named rensa.
        /// </summary>
        System.Data.DataSet HamtaPersoner(bool rensa);

        System.Data.DataSet HamtaProjekt();

        System.Data.DataSet TaBortStampling(string uniqueID);

        /// <summary>
        /// Takes the rows as a DataTable and returns a whole DataSet; TaBortStampling likewise
        /// returns a DataSet for a single string id.
        /// </summary>
        System.Data.DataSet UppdateraStamplingar(System.Data.DataTable stamplingar);

        bool Skrivbehorighet { get; }
    }

    /// <summary>
    /// HasNext/MoveNext and HasPrevious/MovePrevious form a cursor over projects. The contract says
    /// nothing about moving past either end, so callers test the matching Has method first.
    /// </summary>
    public interface IFoProjektOversikt
    {
        System.Data.DataTable AktivtProjekt { get; }

        System.Data.DataTable dtProjekt { get; }

        IFoProjektOversiktDetalj FoProjektOversiktDetalj { get; }

        IFoSokning fsProjekt { get; }

        ISearchDialogModelInformation SearchDialogModelInformation { get; }

        bool HasNext();

        bool HasPrevious();

        bool HasRecords();

        void MoveNext();

        void MovePrevious();

        /// <summary>
        /// Selects the project by an int id; AktivtProjekt then exposes it as a DataTable.
        /// </summary>
        void SetAktivtProjekt(int projektID);

        void VisaAllaProjekt(bool visa);

        /// <summary>
        /// Paging, filtering and sorting are plain ints with no range fixed by the types, so a
        /// caller cannot tell from the signature whether pageNumber counts from zero or one.
        /// </summary>
        ILoadData LoadGridData(Cydemex.TalroZa.PrideVan.Common.Pageing.UI.SearchParameters searchParam, int filterColumn, int sortColumn, int sortOrder, int pageNumber, int pageSize);
    }

    public interface IFoProjektOversiktDetalj
    {
        System.Data.DataTable dtProjektPersVariabel { get; }

        System.TimeSpan RenewOnCallTime { get; }

        /// <summary>
        /// pId and lopNrGrans are nullable ints, so callers may pass null for either; periodId is a
        /// string, so no number is parsed at this boundary.
        /// </summary>
        System.Data.DataTable Summera(System.Nullable<int> pId, string periodId, System.Nullable<int> lopNrGrans, bool SummeraStartvarde);
    }

    /// <summary>
    /// The page state is read-only here; GotoPage is the only member that moves it. SattSortering,
    /// TaBort and vmData each take the same grouping sequence.
    /// </summary>
    public interface IFoPubliceradeUtskrifter
    {
        void AktivPersonVald();

        /// <summary>
        /// Filtyp is an out string, assigned on every normal return path alongside the returned
        /// bytes.
        /// </summary>
        byte[] HamtaFil(int ID, out string Filtyp);

        object SattSortering(int Index, IEnumerable<Enums.EnumPublishedPrintoutsGrouping> groups);

        /// <summary>
        /// Takes the groupings as well as the id and returns object, so the caller can receive
        /// refreshed content from the same call.
        /// </summary>
        object TaBort(int ID, IEnumerable<Enums.EnumPublishedPrintoutsGrouping> groups);

        object vmData(IEnumerable<Enums.EnumPublishedPrintoutsGrouping> groups);

        string GetIdFromPeriodId(string periodId);

        void ResetPubliceradeUtskrifter();

        int NbrOfPages { get; }

        int CurrentPage { get; }

        void GotoPage(int page);
    }

    public interface IFoRapportgenerator
    {
        bool HarTillgangTillAllaPersonerAllaForetag { get; }

        string SokvagRapporter { get; }

        string SokvagRapporterKund { get; }

        /// <summary>
        /// Table and field are both passed as plain strings, so nothing in the type system checks
        /// that they name real database objects.
        /// </summary>
        System.Data.DataTable DistinctValuesFromDatabaseField(string dataTable, string dataField);
    }

    /// <summary>
    /// ComVisible with a fixed Guid, so COM clients bind to this interface by that identifier.
    /// Reordering, inserting or removing members changes the slots that early-bound clients call,
    /// so new members belong at the end.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("DEC158C9-9868-11D4-92D5-00105AD4F5BB")]
    public interface IFoRepresentation
    {
        bool Uppdatera { get; set; }

        bool Uppdaterad { get; }

        /// <summary>
        /// Members returning object are marshalled to COM clients as VARIANT by default, so each
        /// caller has to know the concrete type to expect.
        /// </summary>
        object Avbryt();

        /// <summary>
        /// VariantArray is typed object, so the array arrives untyped and the implementation must
        /// cast it.
        /// </summary>
        object BeraknaMoms(object VariantArray);

        string BeraknaValuta(object VariantArray);

        IFoSokning fsPersonligaKreditkort();

        /// <summary>
        /// Overloaded by the next member. COM type-library export cannot carry overloads, so the
        /// second form is exported with a numbered suffix (HamtaFoSokning_2).
        /// </summary>
        IFoSokning HamtaFoSokning(string Strang);

        IFoSokning HamtaFoSokning(string Strang, string Datum);

        int InfogaRepresentation(int Index);

        bool InnehallerData();

        string Kurs(string Valuta);

        void LaggTillRepresentation(object VariantArray);

        object Ny();

        object Redigera(int ID);

        int RegistrerbaraKolumner(string Representationstyp, string Datum, int Index);

        object SattPostBackData(object RadData);

        object SattPostbackRad(object RadData);

        object SattSortering(int ColumnIndex);

        IFoSokning SkapafsRepresentationsTyper(string Datum);

        object Spara(object RadData);

        object TaBort(object ID);

        void TaBortRepresentation(int ID);

        void TomFonsterData();

        void UppdateraRepresentation(object VariantArray);

        object vaErsattningUnderlag();

        object vaKonteringsrad(string Datum, string Representationstyp);

        object vaPersonligaKreditkort();

        object vaRepresentationstyper();

        string Verifiera(object VariantArray);

        object vmFonsterData();

        object vmKontering();

        object vmRepresentation();
    }

    /// <summary>
    /// The COM-exported interface carries only the members declared directly here. Members of
    /// ISearchDialogFacade, ISearchDialogModelFacadeBase and IFoSokningProvider are reached through
    /// those interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("9F0B45A7-5D3D-11D4-927B-00105AD4F5BB")]
    public interface IFoReseRakning : Globalt.Kontering.ISearchDialogFacade,
                                      Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacadeBase,
                                      IFoSokningProvider
    {
        System.DateTime AktivReserakningDatum { get; }

        bool EditeraLoggbok { get; }

        int ForegaendeNasta { get; }

        /// <summary>
        /// The four sub-interfaces (Korjournal, Representation, Resor, UtlaggAvdrag) are get-only,
        /// so callers always reach them through this object.
        /// </summary>
        IFoKorjournal Korjournal { get; }

        Enums.EnumResorOverlappandeFlaggor OverlappandeFlagga { get; }

        IFoRepresentation Representation { get; }

        IFoResor Resor { get; }

        bool Uppdaterad { get; }

        bool Uppdaterat { get; }

        IFoUtlaggAvdrag UtlaggAvdrag { get; }

        bool AktivPersonReserakningVald(bool Utbetald);

        bool AktivPersonVald();

        bool AktivReserakningVald();

        void Attestera();

        void AvbrytReserakning(int ID);

        Enums.EnumProgramBehorighet BehorighetProgramPerFlik(Enums.EnumEntreUnderMenyer Flik);

        /// <summary>
        /// The four navigation methods return an EnumReserakningStatus instead of a bool, so
        /// callers read that value to learn what happened.
        /// </summary>
        Enums.EnumReserakningStatus ForegaendePerson();

        Enums.EnumReserakningStatus ForegaendeReserakning();

        IFoSokning fsEjUtbetalda();

        IFoSokning fsPersoner();

        IFoSokning fsReserakningPerPerson(bool EjUtbetalda, bool Utbetalda);

        IFoSokning fsUtbetalda();

        IFoSokning fsValutor();

        void Klarmarkera();

        /// <summary>
        /// Returns double here, while IFoRepresentation.Kurs and IFoUtlaggAvdrag.Kurs return string
        /// for the same argument type.
        /// </summary>
        double Kurs(string Valuta);

        void LaggTillLoggbok(string logg, Enums.EnumLoggtypsmeddelande Loggtyp);

        void LaggTillReserakning(object VariantArray);

        Enums.EnumReserakningStatus NastaPerson();

        Enums.EnumReserakningStatus NastaReseRakning();

        /// <summary>
        /// The number is passed as a double, not an int or a string.
        /// </summary>
        void SattAnstallningsnummer(double AnstallningsNummer);

        void SattApplikationsID(int ApplikationsID);

        void SattFilter(Enums.EnumReserakningsFilter Filter);

        void SattReseRakningsNr(int nummer);

        void SattSistaReserakning();

        void SparaReserakning();

        void StamAv();

        void TaBortReserakning(int ID);

        void Uppdatera();

        void UppdateraReserakningshuvud(object VariantArray);

        object vaFaltLangder();

        object vaFlikInnehallerData();

        object vaKonteringRubriker(string Rubrik);

        object vaKonteringsRubriker();

        string vaLoggbok();

        object vaPerson();

        object vaReserakning();

        object vaTotaler();

        object vaTotalt();

        string Verifiera(object VariantArray);

        object vmKontering();

        object vmValuta();
    }

    /// <summary>
    /// Shares the row-editing shape of IFoRepresentation and IFoUtlaggAvdrag: Ny, Redigera, Spara,
    /// TaBort, Avbryt, SattPostBackData and Verifiera, each taking and returning object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("7C6263A3-5C74-11D4-927A-00105AD4F5BB")]
    public interface IFoResor
    {
        bool BeraknaVidSpara { get; set; }

        bool Uppdaterad { get; }

        bool UppdateradMat { get; set; }

        bool UppdateradResa { get; set; }

        object Avbryt();

        /// <summary>
        /// Takes no arguments and returns void, so it can only act on state already held by the
        /// implementer.
        /// </summary>
        void ConditionChanged();

        int InfogaMatavdrag(int Index);

        int InfogaResa(int Index);

        bool InnehallerDataMat();

        bool InnehallerDataResor();

        void LaggTillMatavdrag(object VariantArray);

        void LaggTillResa(object VariantArray);

        string Meddelande();

        object Ny();

        object Redigera(int ID);

        void RensaMatavdrag();

        /// <summary>
        /// SattFrukost, SattLunch, SattMiddag and SattResedagar take no arguments, so each relies
        /// entirely on the implementer's current state.
        /// </summary>
        void SattFrukost();

        void SattLunch();

        void SattMiddag();

        object SattPostBackData(object RadData);

        object SattPostbackRad(object RadData);

        void SattResedagar();

        object SattSortering(int ColumnIndex);

        IFoSokning SkapafsLander();

        IFoSokning SkapafsSpecialTraktamenten();

        object Spara(object RadData);

        void SparaEjTommaKostAvdrag();

        object TaBort(object ID);

        void TaBortMatavdrag(int ID);

        void TaBortResa(int ID);

        void TomFonsterData();

        void UppdateraMatavdrag(object VariantArray);

        void UppdateraResa(object VariantArray);

        object vaBilErsattningUnderlag();

        object vaKonteringsrad();

        string vaLandskod(string Land);

        object vaReseErsattningUnderlag();

        /// <summary>
        /// VerifieraMatavdrag and VerifieraResa return a string rather than a bool, so callers
        /// inspect the text itself.
        /// </summary>
        string VerifieraMatavdrag(object VariantArray);

        string VerifieraResa(object VariantArray);

        object vmFonsterData();

        object vmKontering();

        object vmLander();

        object vmMatavdrag();

        object vmResa();

        object vmResedygn();

        object vmSpecialtraktamenten();

        object vmTraktamente();
    }

    /// <summary>
    /// Both properties can be read and written through this contract.
    /// </summary>
    public interface IFoServerManager
    {
        Enums.EnumApplikationsDataLagring LagringsPlats { get; set; }

        string Password { get; set; }
    }

    /// <summary>
    /// The session members identify sessions by an int id. AddManagedActiveCydemexSession takes the
    /// login text and module name with that id, and the remove and report-alive calls need only the
    /// id.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("CE2D56AE-BB3F-4D8A-AB3C-19B087C60CD0")]
    public interface IFoSessionManagement
    {
        bool AllowMultipleLoginsPerUser { get; set; }

        Enums.EnumKlientTypSessionsHantering ClientSessionType { get; set; }

        int SessionTimeOut { get; set; }

        void AddManagedActiveCydemexSession(int id, string LoginInfo, string Modul);

        void CloseOldUserCydemexSessions();

        /// <summary>
        /// LoadSettings and SaveSettings take no arguments, so they work through the three settable
        /// properties above.
        /// </summary>
        void LoadSettings();

        void RemoveAllManagedActiveCydemexSessions();

        void RemoveManagedActiveCydemexSession(int id);

        void ReportAllManagedActiveCydemexSessionsAlive();

        void ReportManagedActiveCydemexSessionAlive(int id);

        void SaveSettings();

        bool UserHasAnyCydemexSession();

        bool UserHasLocalUnmanagedCydemexSession(string Login);

        bool UserHasValidUnmanagedCydemexSession();
    }

    /// <summary>
    /// Every amount is exposed as a string property, so the values travel as text. FtgNr is the
    /// only int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("3B620697-C8D9-45E3-A146-8A0B7D5A224E")]
    public interface IFoSkattedeklarationXmlExport
    {
        string AvdrKostn { get; set; }

        string AvdrStodForetag { get; set; }

        string AvdrStodUtvidgat { get; set; }

        string AvgAldersp { get; set; }

        string AvgAlderspSkLon { get; set; }

        string AvgAmbassad { get; set; }

        string AvgAmerika { get; set; }

        string AvgHel { get; set; }

        string Forman { get; set; }

        int FtgNr { get; set; }

        string KodAmerika { get; set; }

        string LonBrutto { get; set; }

        string OrgNr { get; set; }

        string Period { get; set; }

        string SjukLonKostnEhs { get; set; }

        string SkAvdrLon { get; set; }

        string SkAvdrPension { get; set; }

        string SkAvdrRanta { get; set; }

        string SkLonSarsk { get; set; }

        string SumAvgBetala { get; set; }

        string SumSkAvdr { get; set; }

        string SumUlagAvg { get; set; }

        string TextUpplysningAg { get; set; }

        string UlagAlderspSkLon { get; set; }

        string UlagAvgAldersp { get; set; }

        string UlagAvgAmbassad { get; set; }

        string UlagAvgAmerika { get; set; }

        string UlagAvgHel { get; set; }

        string UlagSkAvdrLon { get; set; }

        string UlagSkAvdrPension { get; set; }

        string UlagSkAvdrRanta { get; set; }

        string UlagSkLonSarsk { get; set; }

        string UlagStodForetag { get; set; }

        string UlagStodUtvidgat { get; set; }

        string UlagSumSkAvdr { get; set; }

        /// <summary>
        /// Takes no arguments, so it builds its result from the properties set beforehand; any
        /// property left unassigned goes into the output as it is.
        /// </summary>
        string CreateXMLFile();
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("9FFE1983-2FC5-4100-8346-9A03B2AEAD63")]
    public interface IFoSlutbearbetningLonearter
    {
        bool FinnsSlutbearbetningForLoneart(int lopNrUtbetalningsgrupp);
    }

    /// <summary>
    /// Search objects of this type come back from many methods across these interfaces. Selection
    /// is exposed both as SelectedIndex and as the untyped Selected.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("9A44DBE9-9087-4497-86BB-67555D5B4112")]
    public interface IFoSokning
    {
        int ActiveColumn { get; set; }

        IDataCollection DataCollection { get; }

        string Filter { get; set; }

        bool MultiSelectAllowed { get; }

        bool ReleaseableAtAnyTime { get; set; }

        object Selected { get; }

        int SelectedIndex { get; set; }

        bool SparaInstallningar { get; set; }

        /// <summary>
        /// StandardNumericColumn and StandardStringColumn are get-only, while ActiveColumn can be
        /// set.
        /// </summary>
        int StandardNumericColumn { get; }

        int StandardStringColumn { get; }

        Enums.EnumTypAvPersoner TypAvPerson { get; set; }

        Enums.EnumTypAvPersonerISokfonster TypAvPersonVisa { get; set; }

        string UrvalTxt { get; set; }

        bool VisaDataDirekt { get; set; }

        int FindFirst(string SearchStr);

        /// <summary>
        /// The first overload has no Exactly flag; under COM export the second overload gets a
        /// numbered suffix because type libraries cannot carry overloads.
        /// </summary>
        int FindFirstFromColumn(int ColumnIndex, string SearchStr);

        int FindFirstFromColumn(int ColumnIndex, string SearchStr, bool Exactly);

        Enums.EnumColumnType GetColumnType(int Index);

        System.Data.DataSet GetDataSet();

        object GetDataSetLayout();

        object GetGridData();

        object GetGridLayout();

        /// <summary>
        /// GetInstallningar and SetInstallningar both pass their settings as object, so callers and
        /// implementer must agree on the concrete shape.
        /// </summary>
        void GetInstallningar(object Installningar);

        string GetRowData(int RowIndex);

        string GetSelectedFriendlyText();

        string GetSelectedIdentityText();

        object GetWindowData();

        void SetInstallningar(object Installningar);

        void SetSortField(int ColumnIndex);

        /// <summary>
        /// The one-argument form leaves the order choice to the implementation, while this form
        /// lets callers pass an EnumSortOrder.
        /// </summary>
        void SetSortField(int ColumnIndex, Enums.EnumSortOrder SortOrder);
    }

    /// <summary>
    /// Search objects are fetched and refreshed by an int index; the type does not fix the valid
    /// range of that index.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("5800DA6E-ACB8-44e9-9624-9C06B7CBF019")]
    public interface IFoSokningProvider
    {
        IFoSokning HamtaFoSokning(int index);

        void Refresh(int index);
    }

    public interface IFoStatelessPage
    {
        /// <summary>
        /// Page name, company id and user profile id are all passed in, so the answer depends only
        /// on the arguments and on whatever the implementation reads.
        /// </summary>
        bool CheckPageAccess(string pageName, int companyId, int userProfileId);
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("56D22BE8-91D3-4CCB-9A8C-943C9F05DE84")]
    public interface IFoTidAnalys
    {
        bool BehorighetTillRapportGrupp { get; }

        bool BehorighetTillRapportUnderlag { get; }

        /// <summary>
        /// Takes the data and the demanded parameters as two DataTables and returns nothing.
        /// </summary>
        void SkapaTidAnalys(System.Data.DataTable Data, System.Data.DataTable DemandedParameters);
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("098B51C4-CB56-4611-9D0D-58E8FBC0CBA1")]
    public interface IFoTidBytArbetspass
    {
        string WorkShiftError { get; set; }

        /// <summary>
        /// Id_Array is untyped, so Antal travels separately rather than being read from the array's
        /// length.
        /// </summary>
        bool KollaOmAndring(object Id_Array, int Antal);

        object SattAktuellDag(string Dag);

        object SattArbetspass(object Id_Array);

        object vmFonsterData();
    }

    public interface IFoTimeTerminalSettings
    {
        /// <summary>
        /// Reads by a long employee number, while ValidatePin and SetPin take an int employeeId and
        /// GetFtgNrByPid takes an int Pid.
        /// </summary>
        System.Data.DataTable GetPersonTimeTerminalSettings(long employeNb);

        /// <summary>
        /// Takes a DataTable, matching the type GetPersonTimeTerminalSettings returns, so a caller
        /// can read, edit and pass back the same table.
        /// </summary>
        void SavePersonTimeTerminalSettings(System.Data.DataTable userSettings);

        int GetFtgNrByPid(int Pid);

        bool IsExternalUser(string userIdentificationString);

        /// <summary>
        /// PinProtectedSettings and IsExternalUser both take the same identification string;
        /// ValidatePin returns a result object, while SetPin returns only a bool.
        /// </summary>
        Tidterminal.Entities.PinProtectedSettings.IPinProtectedSettings PinProtectedSettings(string userIdentificationString);

        Tidterminal.Entities.PinProtectedSettings.IPinLoginResult ValidatePin(string pin, int employeeId);

        bool SetPin(string pin, int employeeId);
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("702BABA0-30A5-46a5-8814-4B9E3390FFF9")]
    public interface IFoUppdateraFargsignalering
    {
        /// <summary>
        /// Each Uppdatera member takes the key of one kind of item.
        /// UppdateraFargerUtifranPersonHistorik also takes a date range, and the Anstallning and
        /// Resultatkod forms take nothing.
        /// </summary>
        void UppdateraFargerUtifranAnstallning();

        void UppdateraFargerUtifranArbetspass(int lopNrArbetstyp);

        void UppdateraFargerUtifranArbetspasstillagg(int lopNrPasstillagg);

        void UppdateraFargerUtifranArbetstidsregel(int lopNrArbregel);

        void UppdateraFargerUtifranDag(System.DateTime datum);

        void UppdateraFargerUtifranOBregel(int lopNrOBregel);

        void UppdateraFargerUtifranOrsakskod(int lopNrOrsakskod);

        void UppdateraFargerUtifranOTregel(int lopNrOTregel);

        void UppdateraFargerUtifranPerson(int p_id);

        void UppdateraFargerUtifranPersonHistorik(int p_id, System.DateTime fromDat, System.DateTime tillDat);

        void UppdateraFargerUtifranResultatkod();
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("30F46A4B-7F71-4F0D-8233-70AAECE21DAE")]
    public interface IFoUsers
    {
        IFoMenyer FoMenues { get; }

        IFoSokning SearchAvailableCompanies { get; }

        /// <summary>
        /// Changes company through a search object, while SelectCompany takes a plain id drawn from
        /// the keys of GetCompanies.
        /// </summary>
        void ChangeCompany2(IFoSokning selectedCompanyISearch);

        void SetApplicationID(int applicationID);

        object vaGetUserInfo();

        object vaGetUserInfoApplicationID(int applicationID);

        object vaGetCompany();

        /// <summary>
        /// Returns a Dictionary keyed by int, so each key can occur only once.
        /// </summary>
        Dictionary<int, string> GetCompanies();

        void SelectCompany(int companyID);

        string GetCurrentUserSetting(Enums.EnumUserSettingType settingType);

        /// <summary>
        /// Paired with GetCurrentUserSetting; both use EnumUserSettingType as the key and carry the
        /// value as a string.
        /// </summary>
        void SetCurrentUserSetting(Enums.EnumUserSettingType settingType, string value);

        bool AccessToAtleastOnePerson
        { get; }

        bool AccessToSeveralPersons
        { get; }

        bool SingelActiveUser
        { get; }

        bool MultiCompany
        { get; }

        bool MultiProfiles
        { get; }
    }

    /// <summary>
    /// TaBort takes an untyped ID, while the three vm members return object (VARIANT under COM).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("C09F4BA7-FA63-46DE-B76F-B6039DB0A4FB")]
    public interface IFoUtbildningsKompetenser
    {
        bool BehorighetsKoll();

        void TaBort(object ID);

        object vmData();

        object vmDataBaraData();

        object vmFonsterData();
    }

    /// <summary>
    /// Extends IDisposable, so holders should dispose it, for instance with a using block.
    /// ReleaseReferences(bool recursive) is a separate member.
    /// </summary>
    public interface IFoUtdataApplication : System.IDisposable
    {
        string ExternalResourcesUser { get; }

        Cydemex.TalroZa.PrideVan.DokumentLagring.IFoArkiv FoArkiv { get; }

        Distribution.Disklagring.IFoDisklagring FoDisklagring { get; }

        Distribution.IFoDistribution FoDistribution { get; }

        /// <summary>
        /// A method, not a property like the other Fo members, because it needs an application id.
        /// </summary>
        Utdata.Core.IFoDatadefinition FoDatadefinition(int applID);

        Distribution.IFoDistribution FoDistributionRapport { get; }

        Distribution.Disklagring.IFoSkrivareAdministration FoPrinterAdministration { get; }

        IFoPrinterPreloader FoPrinterPreloader { get; }

        Cydemex.TalroZa.PrideVan.Rapport.IFoRapport FoReport { get; }

        Enums.EnumAktivtSystem AktivtSystem();

        /// <summary>
        /// Returns an IFoRapport for the given mode, alongside the get-only FoReport property.
        /// </summary>
        Cydemex.TalroZa.PrideVan.Rapport.IFoRapport OmDemandSkapaFoRapport(Enums.EnumUserInterfaceMode Mode);

        string GetMessageUserCredentialsInvalid(System.Exception e);

        string GetMessageUserDoesNotExist();

        bool HasBehorighet(int applid);

        void ReleaseReferences(bool recursive);

        /// <summary>
        /// Takes an IFoApplication to attach to this object.
        /// </summary>
        void SetCydemexServerApplication(IFoApplication appl);

        void ValidateExternalResourcesUser();
    }

    /// <summary>
    /// Forskott is get-only. NyttjasForskott and NyttUtlaggAvdragForskott are the other members
    /// whose names refer to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("333FD721-906B-11D4-92C8-00105AD4F5BB")]
    public interface IFoUtlaggAvdrag
    {
        IFoForskott Forskott { get; }

        bool Uppdatera { get; set; }

        bool Uppdaterad { get; }

        object Avbryt();

        string BeraknaFastBelopp(object VariantArray);

        object BeraknaMoms(object VariantArray);

        string BeraknaValuta(object VariantArray);

        /// <summary>
        /// Overloaded by the next member, which adds a Datum string; COM export gives that overload
        /// a numbered suffix.
        /// </summary>
        IFoSokning HamtaFoSokning(string Strang);

        IFoSokning HamtaFoSokning(string Strang, string Datum);

        int InfogaUtlaggAvdrag(int Index);

        bool InnehallerData();

        string Kurs(string Valuta);

        void LaggTillUtlaggAvdrag(object VariantArray);

        object Ny();

        bool NyttjasForskott();

        void NyttUtlaggAvdragForskott(int ID);

        object Redigera(int id);

        int RegistrerbaraKolumner(string UtlaggAvdragTyp, string Datum, int Index);

        object SattPostBackData(object radData);

        object SattSortering(int columnIndex);

        IFoSokning SkapafsPersonligaKreditkort();

        IFoSokning SkapafsUtlaggAvdrag(string Datum);

        object Spara(object radData);

        object TaBort(object id);

        void TaBortUtlaggAvdrag(int ID);

        void TomFonsterData();

        void UppdateraUtlaggAvdrag(object VariantArray);

        object vaErsattningUnderlag();

        object vaKonteringsrad(string Datum, string UtlaggAvdragTyp);

        object vaPersonligaKreditkort();

        object vaUtlaggAvdrag();

        string Verifiera(object VariantArray);

        object vmFonsterData();

        object vmKontering();

        object vmUtlaggAvdrag();
    }

    public interface IFoVacation
    {
        /// <summary>
        /// Takes the person, company and date range plus a short unit type, and returns a decimal.
        /// </summary>
        decimal FetchVacationSum(int Pid, int FtgNr, System.DateTime startDate, System.DateTime endDate, short semesterEnhetstyp);
    }

    /// <summary>
    /// Identical in shape to IFoVariabelKopplingSCB, but each has its own Guid, so COM treats them
    /// as distinct interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("CFDD620B-F6D8-4a9e-BAD7-64767B9C4DE8")]
    public interface IFoVariabelKoppling
    {
        bool FinnsValdaVariabler();
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("EF6C9DB0-51FD-464A-A1E4-B497DB792567")]
    public interface IFoVariabelKopplingSCB
    {
        bool FinnsValdaVariabler();
    }

    public interface IFoVisningsniva
    {
        /// <summary>
        /// The DataSet is get-only; changes reach the implementer through UppdateraVisningsNivaer.
        /// SparaVisningsNivaer takes no arguments, so it acts on state the implementer already
        /// holds.
        /// </summary>
        System.Data.DataSet VisningsNivaer { get; }

        void SparaVisningsNivaer();

        void UppdateraVisningsNivaer(System.Data.DataSet VisningsNivaer);
    }

    public interface IFoWeb
    {
        /// <summary>
        /// Decides from the page path string alone.
        /// </summary>
        bool PageIsPersonRelated(string pagePath);
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("877E4663-D9CB-4AD4-8880-8C53DD590B66")]
    public interface IFoWebForetagsInstallningar
    {
        /// <summary>
        /// The settings are passed and returned as object, so both sides must agree on their
        /// concrete shape.
        /// </summary>
        void SattInstallningarCydemexEntre(object _Installningar);

        object vaInstallningarCydemexEntre();
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("F88F7047-DF8A-49F0-A35C-A2AFB7F00006")]
    public interface IFoWebStartSida
    {
        /// <summary>
        /// The global part is exposed as a get-only sub-interface. The three bool methods below
        /// take no arguments and answer for the current user held by the implementer.
        /// </summary>
        IFoWebStartSidaGlobal FoWebStartSidaGlobal { get; }

        Structs.ITidRegistreringInstallningar HamtaTidRegistreringInstallningar();

        object vaHamtaAnvandarInfo();

        bool AuthorizedToTimeReporting();

        bool DeviationReporting();

        bool HaveActiveUserPerson();
    }
}
