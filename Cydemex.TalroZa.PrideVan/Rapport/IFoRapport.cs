using System;
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Transport;
using CoreBase = Cydemex.TalroZa.PrideVan.Utdata.Rapport;

namespace Cydemex.TalroZa.PrideVan.Rapport
{
    /// <summary>
    /// Ansvarar för hanteringen av allt i Utdata / Rapport användargränssnittet
    /// </summary>
    public interface IFoRapport
    {
        // Denna delen av klassen hanterar hämtning av underliggande data
        #region -=[ SETTINGS & DATA ]=-

        /// <summary>
        /// Aktuell rapports möjliga inställningar, kolumner, filter m.m.
        /// </summary>
        CoreBase.IFoRapportDesign FoReportDesign
        {
            // Get-only, so callers read the active report's design object but cannot assign a
            // different one through this interface.
            get;
        }

        /// <summary>
        /// Aktuell rapports inmatade filter
        /// </summary>
        CoreBase.IFoRapportFilter FoRapportFilter
        {
            // Get-only as well; the filter object for the active report cannot be swapped from
            // outside.
            get;
        }
        #endregion

        #region -=[ FUNCTIONS ]=-

        /// <summary>
        /// Hämtar aktuell rapportbiblotek för company som till grund har utdata.xml dokumentet
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet HamtaRapportBibliotek();
        /// <summary>
        /// Hämtar rapport grupperna
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet HamtaRapportGrupper();
        /// <summary>
        /// Laddar utdatarapportens installningar från utdata.xml dokumentet
        /// </summary>
        /// <param name="LopNrFormat"></param>
        void LaddaRapportinstallningar(int LopNrFormat);

        /// <summary>
        /// Name-only overload; the other overload adds the chkLic flag. The flag value used here is
        /// decided by the implementation. Both return bool rather than throwing through this
        /// signature.
        /// </summary>
        bool SetActiveReport(string name);

        /// <summary>
        /// Takes chkLic explicitly, so callers that need a definite choice should use this
        /// overload.
        /// </summary>
        bool SetActiveReport(string name, bool chkLic);
        /// <summary>
        /// Sorterar rapportbiblioteket
        /// </summary>
        /// <param name="index"></param>
        void Sort(int index);
        /// <summary>
        /// Redigera den valda rapporten
        /// </summary>
        /// <param name="id"></param>
        void Edit(int id);
        /// <summary>
        /// Retunerar ID från valt rad
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        int GetID(int row);
        /// <summary>
        /// Laddar om listan med rapporter
        /// </summary>
        void Reload();
        /// <summary>
        /// Sparar rapport bibilioteket
        /// </summary>
        /// <param name="dsRapportBibliotek"></param>
        void SparaRapportBibliotek(DataSet dsRapportBibliotek);
        /// <summary>
        /// Avbryt pågående
        /// </summary>
        void Cancel();

        /// <summary>
        /// line is typed object, so a wrong argument type shows up only at run time, not at compile
        /// time.
        /// </summary>
        void Save(object line);

        /// <summary>
        /// id is object too, even though other members such as Edit and GetID use int ids.
        /// </summary>
        void Delete(object id);
        /// <summary>
        /// Hämta rapporten från databasen, körs inte vid redigering utan endast vid specialknappar
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="idx"></param>
        void SpecialEvent(string tag, int idx);
        /// <summary>
        /// Hämtningsprocessen för aktuell rapport
        /// </summary>
        void StartDowloadReport();

        /// <summary>
        /// reportAlreadyQueued is passed by ref, so the caller's variable must be assigned before
        /// the call and may be changed by it.
        /// </summary>
        void StartDowloadReport(ref bool reportAlreadyQueued);

        /// <summary>
        /// Takes distribution data and an EnumUdDistributionsTyp; the next overload is the same but
        /// also hands back the distribution id.
        /// </summary>
        void StartDowloadReport(DataSet dsDistribution, EnumUdDistributionsTyp distSatt);

        /// <summary>
        /// distributionId is an out parameter, so every normal return from an implementation must
        /// have assigned it.
        /// </summary>
        void StartDowloadReport(DataSet dsDistribution, EnumUdDistributionsTyp distSatt, out int distributionId);

        /// <summary>
        /// Counterpart to the StartDowloadReport overloads; parameterless, so it acts on the
        /// current download only.
        /// </summary>
        void AbortDowloadReport();

        /// <summary>
        /// Separate call from AbortDowloadReport; aborting and clearing the result are distinct
        /// steps.
        /// </summary>
        void ClearReportResult();

        /// <summary>
        /// Returnerar om filen är klar att laddas ned
        /// </summary>
        /// <returns></returns>
        bool IsDownloadReady { get; }

        /// <summary>
        /// Retunerar aktuell nerladdning hanterare
        /// </summary>
        /// <returns></returns>
        Cydemex.TalroZa.PrideVan.Transport.INerladdning DownloadReportResult { get; }
        #endregion

        // Denna delen av klassen hanterar Gränssnittet till rapporten
        #region -=[ PROPERTIES ]=-

        /// <summary>
        /// Aktuell rapports hash som det finns behov av för system för att säkerställa force refresh
        /// </summary>
        /// <returns></returns>
        string GetActiveReportSettingsHash();

        /// <summary>
        /// Aktuellt CompetenceAnalysReportID
        /// </summary>
        int CompetenceAnalysReportID { get; }
        /// <summary>
        /// Active report name
        /// </summary>
        string ActiveReportName { get; }

        /// <summary>
        /// Active report LopNrFormat
        /// </summary>
        int ActiveReportLopNrFormat { get; }

        /// <summary>
        /// Aktuell rapports behörighet, om en rapport har flera UI, om den needs hit kommer den att ändras från UI i framtiden
        /// </summary>
        EnumProgramBehorighet ActiveReportBehorighet { get; }

        /// <summary>
        /// Kontrollera om rapporten har avbrutits
        /// </summary>
        bool IsCanceled { get;}

        /// <summary>
        /// Lista med information från rapporten
        /// </summary>
        List<String> ReportProgressMessage { get; }

        /// <summary>
        /// Get-only GridDataPackage; callers read it but cannot assign it through this interface.
        /// </summary>
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }
        #endregion

        #region -=[ UTDATAV2 UI ]=-

        /// <summary>
        /// Hämtar inputdata till rapporten
        /// </summary>
        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }

        /// <summary>
        /// Aktuell rapports hantering av UI-inställningar
        /// </summary>
        Cydemex.TalroZa.PrideVan.Enums.EnumUserInterfaceMode Mode { get; }

        /// <summary>
        /// Ger oss möjlighet att ta förloppet från hämtnings / körnings processen
        /// </summary>
        IDistributionProgressMessage DistributionProgressMessage { get; }

        /// <summary>
        /// Ska vi fortsätta att återanvända rapporten, innebär att den har rapport
        /// i minnet.  SessionInfo objektets tillstånd kommer att vara oförändrat.
        /// Istället för en ny rapport kommer Reload() metoden att anropas.
        /// </summary>
        bool NeedsRefresh();

        /// <summary>
        /// Markera download (pushning till klienten) redo och notifiera client object
        /// om rapportgenereringen blev klar. För Websocket klienten visar knappen 'Pusha till klienten'.
        /// </summary>
        void ResetDownloadReadyStatus();

        /// <summary>
        /// Spara ändringar i aktiv rapport, finns ett äldre sätt som används för de rapportel som inte kunnat uppgraderas ännu (module18r?) 
        /// </summary>
        void SaveActiveReport();

        /// <summary>
        /// Laddar rapportinstallningar
        /// </summary>
        void LaddaRapportinstallningarAnalys();

        /// <summary>
        /// Pushning klar?
        /// </summary>
        bool IsDistributionReady { get; }
        #endregion


        #region -=[ REPORT DISTRIBUTIONS ]=-

        /// <summary>
        /// Get a list of distributions the user requested
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        System.Data.DataTable GetUserReportDistributions(int userId = -1);
        /// <summary>
        /// Get user report distributions in date range
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="includeIds"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        System.Data.DataTable GetUserReportDistributionsInRange(DateTime? dateFrom, DateTime? dateTo, List<int> includeIds, int userId = -1);

        /// <summary>
        /// Get distribution step
        /// </summary>
        /// <param name="distId"></param>
        /// <returns></returns>
        int GetDistributionStep(int distId);

        /// <summary>
        /// Get a specific reportdistribution, makes sure user has access
        /// to the specific company that produced the report.
        /// </summary>
        /// <param name="distId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        System.Data.DataTable GetReportDistributionFile(int distId, int userId = -1);

        /// <summary>
        /// Get a specific reportdistribution, makes sure user has access
        /// to the specific company that produced the report.
        /// </summary>
        /// <param name="distId"></param>
        /// <returns></returns>
        System.Data.DataTable GetReportDistributionLog(int distId);

        /// <summary>
        /// Remove report distribution from storage.
        /// </summary>
        /// <param name="distId"></param>
        /// <param name="userId"></param>
        void RemoveReportDistribution(int distId, int userId = -1);

        /// <summary>
        /// Get report filter settings (only relevant for IndataR)
        /// </summary>
        /// <param name="distId"></param>
        /// <returns></returns>
        System.Data.DataSet GetReportDistributionFilterSettings(int distId);

        /// <summary>
        /// Cancel report distribution
        /// </summary>
        /// <param name="distId"></param>
        void CancelReportDistribution(int distId);

        /// <summary>
        /// Get the profilename, there is always a userprofile
        /// </summary>
        /// <param name="distId"></param>
        /// <returns></returns>
        string GetReportDistributionUserProfileName(int distId);

        #endregion

        /// <summary>
        /// Gets the report type.
        /// </summary>
        /// <returns>The report type, 0 - Indata, 1 - Analys, 2 - Utdata</returns>
        int GetReportType();

        // Role based access right, found in designated roots base.
        bool WriteAccessOnReportPage(int applId);
    }
}
