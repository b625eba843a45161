/*
 * Declares the salary-period administration backend. Lookups of companies, payment groups, rules
 * and periods return DataTable rows. Calls that create, edit or delete rules and periods mostly
 * take a company number, a period type and period info as a list of strings. Five validators
 * return IResultResponse, so a caller reads IsSuccess and UserMessage instead of catching a bool.
 * Several lookups default company, payment group or period type to -1 or 0.
 */
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Integration;

namespace Cydemex.TalroZa.PrideVan.Lon.LonePeriod
{
    public interface IFoSalaryPeriod
    {
        DataTable GetActivePaymentGroups(int companyNr);

        DataTable GetPaymentGroupsThatAreInAProcessingroupFromCompany(int companyNr);
        DataTable GetAllPaymentGroupsFromCompany(int companyNr);

        DataTable GetPeriodsWithBasePeriodId(int companyNr, int paymentGroup, string basePeriodId);

        /// <summary>
        /// payDate and periodStatus arrive as strings, and the result is a bool flag rather than an
        /// IResultResponse.
        /// </summary>
        bool CreatePeriodManually(int companyNr, int paymentGroup, string periodId, int type, string payDate, string periodStatus);

        DataTable GetProfileCompanies();

        DataTable GetPaymentGroups(int companyNr);

        DataTable GetPaymentGroupsWithoutRules(int companyNr, int periodType);
        /// <summary>
        /// periodType defaults to 0 when omitted.
        /// </summary>
        DataTable GetPaymentRulesById(int id, int periodType = 0);

        bool IsDelayedPaymentperiod(int companyNr, int paymentGroup);

        /// <summary>
        /// The id comes first; companyNumber and paymentGroup default to -1.
        /// </summary>
        DataTable GetDetailedPaymentRuleInfo(int id, int companyNumber = -1, int paymentGroup = -1);

        DataTable GetRuleIds();

        DataTable GetSalaryPeriodRule(int companyNumber);

        /// <summary>
        /// lopnrPaymentgroup defaults to -1, and GetAllActivePaymentGroups below defaults companyNr
        /// to -1 as well.
        /// </summary>
        DataTable GetAvailablePaymentGroupsAndAssignedTo(int ruleID, int companyNr, int periodType, int lopnrPaymentgroup = -1);

        DataTable GetAllActivePaymentGroups(int companyNr = -1);

        /// <summary>
        /// The rule definition is passed as an untyped object; EditSalaryRule takes the same object
        /// but returns a string, while this method returns nothing.
        /// </summary>
        void CreateSalaryRule(object o, int ftgNr, string name);

        void RemoveSalaryPeriod(List<string> periodInfo, int periodType);

        /// <summary>
        /// ruleID is a string here, although most rule methods take an int id.
        /// </summary>
        bool IsNameAvailable(string name, string ruleID);

        /// <summary>
        /// ruleID is an int here but lopNr is a string.
        /// </summary>
        void DeleteRule(int ruleID, string lopNr, int ftgNr, int periodType);

        string GetCompanyName(int companyNumber);

        string GetPaymentGroupName(int paymentGroupId);

        /// <summary>
        /// The rule id arrives as the string id, next to the int paymentgroupid and periodType.
        /// </summary>
        string EditSalaryRule(object o, int ftgNr, string name, string id, List<string> periodInfo, int paymentgroupid, int periodType);

        string DeletePeriod(int ruleID, int lopNr , int companyNumber);

        void CreateSalaryPeriod(List<string> PeriodInfo, bool startDateToday, int periodType);

        void RemoveRuleName(int id);
        bool HasWriteAccess { get; }

        string RemoveAllRules(int periodType);

        /// <summary>
        /// paymentgroup, year and monthNumber are strings, while ruleID and periodType are ints.
        /// </summary>
        DataTable GetSalaryPeriods(string paymentgroup, int companyNumber, string year, string monthNumber, int ruleID, int periodType);

        int GetPeriodType(int id);

        string TryCreatePeriods(string date, List<string> periodInfo);

        void RemoveSinglePeriod(string companyName, string paymentgroupName, string periodID);

        bool RuleForOrdinarySalaryCanBeEdited(int ruleID);

        /// <summary>
        /// ruleStartPeriodId is also taken by ValidatePaymentGroupsOrdinarySalaryInSync below, so
        /// both checks work from the same starting period id.
        /// </summary>
        IResultResponse PeriodsAndRuleInSync(int ruleId, List<string> periodInfo, bool currentMonthPay, string ruleStartPeriodId);

        IResultResponse ValidatePaymentGroupsOrdinarySalaryStatuses(List<string> periodsInfo);

        IResultResponse ValidatePaymentGroupsAvailability(int ruleId, List<string> periodsInfo);

        IResultResponse ValidatePaymentGroupsSharedRegisters(List<string> periodsInfo);

        IResultResponse ValidatePaymentGroupsOrdinarySalaryInSync(string ruleStartPeriodId, List<string> periodsInfo);

        int FetchTopCompanyIdInRule(int ruleID, int lopNrPayroller);

        List<int> GetAllCompanyNumbersThatSharePersonRegisterWithCompany(int companyId);

        /// <summary>
        /// Each inner list holds one group of company ids.
        /// </summary>
        List<List<int>> GetCompanyIdsGroupedByPersonRegister();
    }
}
