/*
 * Declares the contract for reports built on data definitions. Members keyed by an engineGUID
 * string load, import, synchronize and remove data definitions, while others read and set
 * IFilterBase filters and saved ITemplateUserConfig settings. A further group starts report
 * downloads and distributions and exposes their state through properties such as IsDownloadReady,
 * IsDistributionReady and ReportProgressMessage. It carries no COM attributes, and it mixes
 * generic List and Dictionary types with ADO.NET DataSet and DataTable results.
 */
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Rapport;
using Cydemex.TalroZa.PrideVan.Transport;
using Cydemex.TalroZa.PrideVan.Utdata;
using Cydemex.TalroZa.PrideVan.Utdata.Common;
using Cydemex.TalroZa.PrideVan.Utdata.Core;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoCoreInterface
    {
        string ActiveReportName { get; }
        List<IFilterBase> ActiveTemplateFilters { get; }

        ITemplateUserConfig AktivFilterKonfiguration { get; set; }

        int AktuelltAnalyssteg { get; set; }

        //Returnera true om analysen gått att genomföra, annars false.
        bool AnalysGenomford { get; set; }

        EnumProgramBehorighet CurrentReportBehorighet { get; }

        IExportFormat DefaultExportFormat { get; }

        IDistributionProgressMessage DistirbutionProgressMessage { get; }

        INerladdning DownloadReportResult { get; }

        IExportFormat[] ExportFormats { get; }

        IFoKompetensAnalys FoKompetensAnalys { get; }

        IFoUtdataApplication FoUtDataApplication { get; }

        int HamtaAktivRapportTyp { get; }

        bool IsDistributionReady { get; }

        bool IsDownloadReady { get; }

        bool LoadDefaultConfiguration { get; set; }

        List<string> ReportProgressMessage { get; }

        IExportFormat SelectedExportFormat { get; set; }
        List<ITemplateUserConfig> UserConfigs { get; }

        void AbortDowloadReport();

        void ActivateDataSource(string datasourceName, bool activated);

        bool IsOnlyDistributedByUser(int lopNrInstallning, int lopNrAnv);

        void CachDataSource(string name, bool useCache);

        bool CheckDefinitionIsLocked(int LopNrFormat);

        void ClearReport();

        bool CheckIfNameIsGlobalUnique(string filtername, int userid);

        int CurrentUserId();

        /// <summary>
        /// Two overloads create a new ITemplateUserConfig, the second taking a name up front;
        /// DeleteUserConfig, LoadUserConfig and the UserConfigs list work on the same type.
        /// </summary>
        ITemplateUserConfig CreateNewUserConfig();

        ITemplateUserConfig CreateNewUserConfig(string name);


        IudSysConstValidation CreateudSysConstValidation();

        void DeleteUserConfig(ITemplateUserConfig userConfig);

        DataSet DesignResultOfDataDefinition(string engineGUID, string template, bool AllData);


        string Encrypt(string encryptedStr);

        string[] GetCydemexAdminAlias();
        string GetAssociatedRenderer(string engineGUID, string pluginName);



        List<IFilterBase> GetBrytbegrepp(List<IFilterBase> _ListOfFilterBase);
        string GetDataDefinitionXML(string engineGUID, int id);

        string[] GetDemandedColumns(string engineGUID, string pluginFunctionInterface, string extrainfo);

        string[] GetDemandedParameters(string engineGUID, string pluginFunctionInterface, string extrainfo);

        /// <summary>
        /// Each filter getter exists twice: one overload returns the whole List&lt;IFilterBase&gt;,
        /// the other a single IFilterBase looked up by its uniqueFilterID string. GetFilter follows
        /// the same pattern.
        /// </summary>
        List<IFilterBase> GetDesignFilter();

        IFilterBase GetDesignFilter(string uniqueFilterID);

        List<IFilterBase> GetFilter();

        IFilterBase GetFilter(string uniqueFilterID);

        string[] GetGeneratedColumns(string engineGUID, string pluginFunctionInterface, string extrainfo);

        string[] GetPluginFunctions(string engineGUID);

        string[] GetStoredProcedures(string engineGUID);



        Dictionary<string, string> GetSubjectAndBody(int lopNrKalla);

        /// <summary>
        /// Update packages travel as byte arrays per engineGUID: this returns one for a given
        /// LopNrDatadefinition, and ImportUpdatePackage takes a byte array with the ReplaceDD and
        /// ReplaceConfigs flags and returns an int.
        /// </summary>
        byte[] GetUpdatePackage(string engineGUID, int LopNrDatadefinition);



        DataTable HamtaAktuelltDistributionsbegreppArkivRapport(int LopNrKalla);

        DataTable HamtaAktuelltDistributionsbegreppEpostRapport(int LopNrKalla);

        string HamtaAktuelltRapportNamn();

        DataTable HamtaDataKalla(string name);

        DataSet HamtaDistributionsGrupper(int ApplID);

        DataSet HamtaDistributionsmottagare(int LopNrDistributionsgrupp);

        string HamtaOmGallandeKonteringsRubrik(string Original, string rubrik, string rubrik_Visning);

        /// <summary>
        /// Reads the library as a DataSet for a given EnumUserInterfaceMode; SparaRapportBibliotek
        /// takes the same mode plus a DataSet to store.
        /// </summary>
        DataSet HamtaRapportBibliotek(EnumUserInterfaceMode designMode);

        EnumUtdataDistributionsEjUtskrift HamtaRapportensDistributionsTyp(int LopNrFormat);

        DataSet HamtaRapportGrupper(EnumUserInterfaceMode designMode);

        bool[] ImportQueries(string engineGUID, byte[] ms);

        int ImportUpdatePackage(string engineGUID, byte[] ms, bool ReplaceDD, bool ReplaceConfigs);

        void InitializeFilterActions(bool AllFilters);


        bool InstallningDesignFilterForandrad(List<IFilterBase> DesignFilters);

        bool InstallningFrekventaFilterForandrad(List<IFilterBase> FrequentFilters);

        bool KontrolleraSpecialDistribution(int LopNrFormat, EnumUtdataDistributionSpecial DistributionSpecial);

        List<IFilterBase> LaddaDesignFilter();

        IudCommon UDCommon { get; }

        DataSet LoadBaseData(bool resetDbTemplates);

        DataSet LoadDataDefinition(string engineGUID, int id);

        void LoadUserConfig(ITemplateUserConfig uc);

        /// <summary>
        /// Shares ActivateDataSource's parameter list. local_CachDataSource, local_HamtaDataKalla,
        /// local_SetAnalyzeFilterValue and local_RefreshDatadefinition likewise mirror their
        /// unprefixed members, and nothing in the interface says how each pair differs.
        /// </summary>
        void local_ActivateDataSource(string datasourceName, bool activated);

        void local_CachDataSource(string name, bool useCache);

        DataTable local_HamtaDataKalla(string name);

        /// <summary>
        /// Unlike GetFilter, which looks up by uniqueFilterID, this takes a name plus a refresh
        /// flag; local_UpdateFilter pairs an IFilterBase with the same kind of flag.
        /// </summary>
        IFilterBase local_HamtaFilter(string name, bool refresh);

        DataSet local_RefreshDatadefinition();

        void local_SetAnalyzeFilterValue(string name, string[] values);

        void local_UpdateFilter(IFilterBase filter, bool refresh);

        bool OkompatibelCfgOchDistribuerad(string engineGUID);

        IFoRapport OnDemandSkapaFoRapport(EnumUserInterfaceMode Mode);

        List<string> Rapportursprung(int CallingApplid, int LopNrFormat);

        string GetUrsprungFromLopNr(int lopNrFormat);

        DataSet RefreshDatadefinition();

        void RefreshFilter();

        void RefreshFilter(string uniqueId);

        void ReleaseServerPlugin(string engineGUID);

        bool RemoveDataDefinition(string engineGUID, string name);

        bool ReportExistence(int LopNrFormat);

        void ResetDownloadReadyStatus();

        void ResetRapport();

        void SaveUserConfig(string filterName, bool makePrivate, string filterDescription, List<IFilterBase> designFilters, int lopNrValidExportFormat);

        bool SetActive_DataDefinition(string engineGUID, string dataDefinitionName);

        bool SetActiveReport(string reportName);

        void SetCydemexServerApplication(IFoApplication appl);

        void SetAnalyzeFilterValue(string name, string[] values);

        void SetDataDefinitionXML(string engineGUID, int id, string XMLStrang);

        bool SetDemandedParameters(string engineGUID, string pluginFunctionInterface, string extrainfo);

        /// <summary>
        /// SetDesignFilter and SetFilter each have a list overload and a single-filter overload,
        /// matching the shapes of their getters.
        /// </summary>
        void SetDesignFilter(List<IFilterBase> designFilters);

        void SetDesignFilter(IFilterBase designFilter);

        void SetFilter(List<IFilterBase> filters);

        void SetFilter(IFilterBase filter);

        int SetGetUserGroup(string engineGUID, int userGroup, bool setUserGroup);

        void SetLocalCompability(string engineGUID, bool value);

        /// <summary>
        /// Where the Arkiv save takes only a file name besides the two keys, the Epost save also
        /// takes subject and body strings.
        /// </summary>
        void SparaDistributionsmottagareArkiv(int LopNrInstallning, int LopNrDistributionsbegrepp, string filename);

        void SparaDistributionsmottagareEpost(int LopNrInstallning, int LopNrDistributionsbegrepp, string subject, string body, string filename);

        void SparaRapportBibliotek(EnumUserInterfaceMode designMode, DataSet dsRapportBibliotek);


        /// <summary>
        /// There are five overloads: no arguments, an IExportFormat, an int exportFormatIndex, an
        /// IExportFormat with a distribution DataSet and EnumUdDistributionsTyp, and that last form
        /// plus an out newDistributionId. Only the final one hands back an id, so a caller that
        /// needs it must use that overload.
        /// </summary>
        void StartDownloadReport();

        void StartDownloadReport(IExportFormat exportFormat);

        void StartDownloadReport(int exportFormatIndex);

        void StartDownloadReport(IExportFormat exportFormat, DataSet dsDistribution, EnumUdDistributionsTyp distSatt);

        void StartDownloadReport(IExportFormat exportFormat, DataSet dsDistribution, EnumUdDistributionsTyp distSatt, out int newDistributionId);

        bool Syncronize_DataDefinition(string engineGUID, DataSet _ds, string datasource);

        bool Syncronize_DataSourceRelations(string engineGUID, string datadefinitionsnamn, string[] relations, bool[] optimized);

        string Syncronize_Filter(string engineGUID, string datadefinitionsnamn, string valueOfFilterBase);

        bool Syncronize_VirtalDbRelations(string engineGUID, string datadefinitionsnamn, string[] relations);

        string[] TableToTableRelations(string engineGUID, string[] tablesToResolve);

        void UnLoadDataDefinition(string engineGUID, int id);

        IFilterBase UpdateFilterPageing(IFilterBase filter);

        /// <summary>
        /// The two CheckNeedOfReLoading overloads differ in result: given an IFilterBase it returns
        /// an IFilterBase, given a uniqueFilterId string it returns only a bool.
        /// </summary>
        IFilterBase CheckNeedOfReLoading(IFilterBase filter);

        bool CheckNeedOfReLoading(string uniqueFilterId);

        string[] Validate_And_Syncronize_TableRelations(string engineGuid, string datadefinitionsnamn, string[] dbtables, string datasource);

        /// <summary>
        /// ValidateFilters has three overloads: this one and the one with an ActiveGroup int return
        /// a string, while the DataSet overload returns an int; all take the suffix flag.
        /// </summary>
        string ValidateFilters(bool AllGroups, bool suffix);

        bool ReportAlreadyInQueue { get; set; }

        int ValidateFilters(DataSet ds, bool suffix);

        string ValidateFilters(bool AllGroups, int ActiveGroup, bool suffix);

        bool ValidateLogin(string AliasName, string loginname, string password);

        bool WriteAccessOnReportPage(int applId);

        /// <summary>
        /// Builds an IDistributionInfo from a distributionsbegrepp key, text, field name and
        /// EnumUdDistributionsTyp. The DistributionInfo property can also be read or replaced
        /// directly, and SetDistributionInfoSelections passes in a list of selected strings.
        /// </summary>
        IDistributionInfo InitDistributionInfo(int lopNrDistributionsBegrepp, string distributionsBegrepp_txt,
                string distributionsBegrepp_falt, EnumUdDistributionsTyp distsatt);

        void SetDistributionInfoSelections(List<string> selectedValues);

        IDistributionInfo DistributionInfo { get; set; }

        bool ValidDistribution();
        DataTable ReportsInfo();
    }
}
