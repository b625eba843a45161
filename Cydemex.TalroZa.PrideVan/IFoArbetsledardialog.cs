using System;
using System.Runtime.InteropServices;
using UI = Cydemex.TalroZa.PrideVan.Common.Pageing.UI;
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Globalt.Kontering;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// This interface is exposed to COM under a fixed GUID. Compiled COM clients depend on the
    /// member order and these signatures, so adding, removing or reordering members without a new
    /// GUID breaks them. Members inherited from ISearchDialogFacade and
    /// ISearchDialogModelFacadeBase are not part of this interface's COM layout, so a COM client
    /// reaches them only through those interfaces.
    /// </summary>
    [ComVisible(true)]
    [Guid("FCB72D8D-118C-4E23-8410-82B89B1825E8")]
    public interface IFoArbetsledardialog : ISearchDialogFacade, UI.ISearchDialogModelFacadeBase
    {
        /// <summary>
        /// Datum is a string here, while SetAktivSchemaDatum and FlexSaldo take DateTime. The text
        /// format it accepts is decided by the implementation, not by this signature.
        /// </summary>
        void BytaArbetsPass(int LopNr, string Datum);

        void ClearSchemaLasare();

        void ClearPersonligaStamplingar();

        void EvalueraOmPersonHarOfflinestamplingar(DateTime datum, int p_id);

        /// <summary>
        /// An array marshals to COM as a SAFEARRAY of dates, so the element type must stay DateTime
        /// for existing clients.
        /// </summary>
        System.DateTime[] SparadeLedighetsansokningar { get; }

        string FlexSaldo(DateTime Datum);

        IFoSokning fsOrsakskoder();

        void fsSetAktivOrsakskodID(int LopNr);

        int fsValdOrsakskodID();

        void FyllUppFargsignalering(); 

        int GetAktivPerson();

        DateTime GetAktivSchemaDatum();

        DateTime GetAktivStmplIntervallFran();

        DateTime GetAktivStmplIntervallTill();

        /// <summary>
        /// The person and date navigation members return Object, which a COM caller receives as a
        /// VARIANT. Callers must know the runtime type behind it.
        /// </summary>
        Object GetFirstPerson();

        Object GetLastPerson();

        Object GetNextPerson();

        Object GetNextUrvalDatum();

        Object GetPersonAtPos(int Position);

        Object GetPrevPerson();

        Object GetPrevUrvalDatum();

        Object GetUrvalDatum(DateTime Datum);

        /// <summary>
        /// Hämtar en html textsträng med Arbetsassistent specifik information INFÖR INREGISTRERING och ger huvud-textsträng som returvärde
        /// </summary>
        /// <returns>string resultat</returns>
        string HamtaAktuellArbetstidsRegel(DateTime Datum);

        object HamtaArbetsPass_SpecifikDag(string Datum);

        string HamtaKontrollDatum(int P_ID, int FTG_NR);

        object HamtaPassInfo(int LopNr, int P_ID, int FTG_NR, string Datum);

        object HamtaPersonPID(int P_ID);

        Object HamtaPersonViaAnknytning(string nummer);

        object HamtaResultatTextLage(int P_ID, int FTG_NR, string Datum, int Historik);

        string HamtaSenastKordLoneperiodperPerson(string Anstnr, int FTG_NR);

        object HamtaTidAttestBehorighet();

        object HamtaVariabel(int P_ID, int FTG_NR);

        /// <summary>
        /// Kontrollerar om en person har anställning vid angiven period.
        /// </summary>
        Boolean HarAnstallningVidDatum(int pId, System.DateTime kontrollDatum);

        string HittaKontrollDatum(int FTG_NR);

        /// <summary>
        /// Skickar från- och till-datum som initiera värden INFÖR INREGISTRERING
        /// </summary>
        void InitieraInregValues(System.DateTime Frandatum, System.DateTime Tilldatum);

        /// <summary>
        /// Kontrollerar om befintligt schema ändå innehåller innehåller Arb.Ass-stämplingar och returnerar ett bool värde med resultatet INFÖR INREGISTRERING
        /// </summary>
        bool KontrolleraArbetstidsRegel();

        void LaggTillArbetsPass(int LopNr, string Datum);

        double LunchRasterTotaltiMinuter();

        void NextPage();

        /// <summary>Kontrollerar om en person överhuvudtaget har några åttesterad tid eller summorad tid
        /// för angiven period.
        /// </summary>
        Boolean PersonAttesterad(int P_ID, System.DateTime datum);

        /// <summary>
        /// P_ID is passed by reference, so the implementation may overwrite the caller's variable
        /// as well as returning an int.
        /// </summary>
        int PersonBehorig(ref int P_ID);

        void PrevPage();

        void RaderaHeldagPaLedigaDagar(ICommonCollection RaderaPassColl);

        void RaderaStampling(int ID);

        void RaderaTransFranBas(int RadID);

        /// <summary>
        /// Raderar/Tar bort data i databasen INFÖR INREGISTRERING
        /// </summary>
        bool Redigera(int ID, Object Varde);

        /// <summary>
        /// Spara kontrolldatum och klarmarkering INFÖR INREGISTRERING till databasen
        /// </summary>
        bool SattaKontrollDatum(DateTime Datum, int P_ID, int FTG_NR, EnumKlarmarkeringKontoll Kontroll);

        void SetAktivPerson(int P_ID);

        void SetAktivSchemaDatum(DateTime Datum);

        /// <summary>
        /// Both ends of the interval are set in one call, but the Get members return Fran and Till
        /// separately.
        /// </summary>
        void SetAktivStmplIntervall(DateTime Frandatum, DateTime Tilldatum);

        void SetAktivTidSteg(int TidSteg);

        /// <summary>
        /// The day and person selections are taken as Object, so a COM caller can pass any VARIANT,
        /// such as an array. The accepted shape is checked only by the implementation.
        /// </summary>
        void SetDatumUrval(Object ValdaDagar);

        void SetPersonUrval(Object ValdaPersoner);

        bool SkapaArbetstidsRapport(string XmlString, bool Rensaurval);

        Object SkapaFramtidaFranvaro(object Stampling, ICommonCollection PassColl);

        /// <summary>
        /// behöver parametrer för att skapa framtida arbetstidsförändringar
        /// </summary>
        object SkapaFramtidaFranvaroViaInregistrering(object Stampling);

        object SkapaStampling(object Stampling, int AnnanTrans);

        /// <summary>
        /// Skickar in parametrar för INREGISTRERING av stämplingar till databasen
        /// </summary>
        object SkapaStamplingViaInregistrering(object Stampling, bool UtanKontroll);
        /// <summary>
        /// Skapa stämpling/förändring utan kontrollfunktion ex vid tjäntsledighet, utbildning etc
        /// </summary>
        object SkapaStamplingViaInregistreringUtanKontroller(object Stampling);

        object SorteraPersoner(object Personer, EnumSorteringsTyp Val);

        bool TaBortTransFranWebb(int ID);

        Object VisaTillgangligaPass(string Datum);

        object VMAktivaPersoner();

        object VMAllaOrsakskoderSmall();

        object VMAnalysera(EnumAnalysResultatTyp Resultattyp);

        object VMAnalyseraPersonsOrsakstyper(string Personer, string Datum, int Appl);

        object VMAnalyseraStatus(EnumAnalysResultatTyp Resultattyp);

        int VmFormateraTid(string Tid);

        object VMHamtaAttestkoderTid();

        Object VMHamtaKonteringsBegrepp(string KonteringsRubrik, string Datum);

        Object VMHistorikTransar();

        Object VMKonteringsRubriker();

        Object VMLoneperioder();

        object VMOrsakskodData(int LopNr);

        Object VMOrsakskoderSmall();

        string VMOrsakstyptext(int LopNr);

        Object VMPersoner();

        Object VMPersonerIntervall(string franDatum, string tillDatum);

        Object VMPersonErsattningar();

        Object VMPersonKonteringar(int ID);

        Object VMPersonKonteringsByte();

        Object VMPersonNarstaende();

        Object VMPersonStamplingar();

        /// <summary>
        /// P_ID is by reference here too, so the caller's value may change after the call.
        /// </summary>
        Object VMSemesterKompsaldo(ref int P_ID, bool ignoreraTempSaldoBerakning);

        /// <summary>
        /// The paging, sorting and filter-column arguments are plain ints. The signature puts no
        /// range on PageNumber, PageSize or SortOrder.
        /// </summary>
        object VMSkapaKonteringsBegreppPageData(string KonteringsRubrik, DateTime GiltigDatum, String SearchParam, int ActiveFilterColumn, int SortColumn, int SortOrder, int PageNumber, int PageSize);

        object VMSummeratPerOrsakstyp(int Appl);

        object VMSummeratPerProjekt();
        /// <summary>
        /// Hämta per sida data för kontering av begrepp mot projekt i TidTerminalen
        /// </summary>
        object VMTidTerminalSkapaKonteringsBegreppPageData(string KonteringsRubrik, DateTime GiltigDatum, int PageNumber);

        object VMTilldelning(int LasOmBag);
    }
}
