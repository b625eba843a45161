using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Sql;
using Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Contract for the payroll integration. Almost every operation is scoped by an int company id,
    /// and the log queries page with pageIndex from 0 and pageSize 10 by default.
    /// </summary>
    public interface IFoPayroller
    {
        /// <summary>
        /// Hämta namnet på det aktiva företaget
        /// </summary>
        /// <returns>Företagsnamn</returns>
        string ActiveCompanyName();

        /// <summary>
        /// Behörighets nivå för delen startup i administrationsverktyget.
        /// Kan vara av typen EnumProgramBehorighet.Sakerhet, EnumProgramBehorighet.Lasa, EnumProgramBehorighet.Uppdatera
        /// </summary>
        EnumProgramBehorighet AccessLevelSupplementaryAddOn { get; }

        /// <summary>
        /// Behörighets nivå kollas i javascriptet för att kolla om man kan redigera importerad data eller inte.
        /// Kan vara av typen EnumProgramBehorighet.Sakerhet, EnumProgramBehorighet.Lasa, EnumProgramBehorighet.Uppdatera
        /// </summary>
        EnumProgramBehorighet AccessLevelAdminTools { get; }

        /// <summary>
        /// Unlike the two properties above, this one's comments don't list which permission levels
        /// it may hold.
        /// </summary>
        EnumProgramBehorighet AccessLevel { get; }

        /// <summary>
        ///  Gets errors from importlogg
        /// </summary>
        ILoadData GetErrorLog(int companyId, int pageIndex = 0, int pageSize = 10);

        /// <summary>
        ///  Gets eventlogs from export
        /// </summary>
        ILoadData GetExternalLog(int companyId, int pageIndex = 0, int pageSize = 10);

        /// <summary>
        /// Activates the cydemex period
        /// </summary>
        void ActivatePeriod(int companyId);

        /// <summary>
        /// Several arguments are typed object, so the compiler checks nothing about their shape. A
        /// mismatch surfaces only at run time, inside the implementation.
        /// </summary>
        int AddResultToCydemex(Guid processId, Guid employeeId, object result, int companyNumber, object absence, object balances, object balancePeriods, Guid vacationPeriodID, int operationId, object calculationPeriods);

        void CalculateSalary(int companyId);

        void GetSalaryCalculations(int companyId);

        /// <summary>
        /// paymentGroupId is nullable and employeeNumber defaults to null, so callers may leave
        /// either out. The two export methods below use the same parameters.
        /// </summary>
        void InitializeEmployeesExport(int companyId, Guid? paymentGroupId, int? employeeNumber = null);

        void InitializeEmploymentDataExport(int companyId, Guid? paymentGroupId, int? employeeNumber = null);

        /// <summary>
        /// Unlike its Initialize siblings, this export reports its outcome as a bool.
        /// </summary>
        bool EmployeeTransactionsExport(int companyId, Guid? paymentGroupId, int? employeeNumber = null);

        void InitializePaymentGroupsExport(int companyId, Guid? paymentGroupId);

        void LockPeriod(int companyId);

        void OpenPeriod(int companyId);

        void PayrollPeriodsDataExport(int companyId);

        void UpdatePayrollProcess(Guid id, int status);

        string GetPaymentDatePeriod(Guid id);

        List<BaPayrollerMigrationPeriodDto> GetMigrationPeriods();

        void MigrateWorkingTimesAndFixedTransForActiveCompany(int companyId, Guid paymentGroupExtId, int paymentGroupId);

        void SendArbetspasstillaggForCompany(DateTime dateFrom, DateTime dateTo, List<int> anstNrs, int companyId);

        (int transSum, int transSumforPeriod) ImportExpenseTransactions(int companyId, int importForPeriodId);

        (int transSum, int transSumforPeriod) ImportExpenseTransactions(int companyId, List<int> lstAnstNr, int importForPeriodId);

        Dictionary<int, string> GetePaymentGroupsForOpenMigrationPeriod(int companyId);

        /// <summary>
        /// Get all migratable variables in Cydemex 
        /// </summary>
        List<BaVariabelDto> GetVariablesByKeyword(string keyword);

        /// <summary>
        /// Get all migratable paycodes in Cydemex 
        /// </summary>
        List<(int paycode, string Nameswe, int kod)> GetPaycodesByKeyword(string keyword);

        Dictionary<int, string> GetHolidayAgreementsForCompany(int companyId);

        List<PayrollAgreement> GetAllPayrollAgreementsForCompany(int companyId);

        void UpdateHolidayAgreementVacationDaysSettings(List<PayrollAgreement> data, int companyId);

        /// <summary>
        /// Each entry holds both a Guid id and an int paymentGroupId, so a group can be addressed
        /// in either form.
        /// </summary>
        List<(Guid id, int companyId, string payrollCompanyName, int paymentGroupId)> GetActivePaymentGroups();

        string GetTopOnePeriodsDateAvrFromCompany(int companyId);

        /// <summary>
        /// The count and the existence check below take identical filters. Their answers agree only
        /// when called with the same arguments.
        /// </summary>
        int GetAmountOfUnfinishedExportQueueItemsForEntitytype(string entityType, int companyId, int enumExportSubtype, string metadata, Guid? batchid);

        bool GetExistsUnfinishedExportQueueItemsForEntityType(string entityType, int companyId, int enumExportSubtype, string metadata, Guid? batchid);

        /// <summary>
        /// Here batchid is required and there is no companyId, unlike the surrounding queue
        /// queries.
        /// </summary>
        bool GetExistsErrounosExportQueueItemsForEntityType(string entityType, int enumExportSubtype, Guid batchid);

        /// <summary>
        /// These three queries share one parameter list. They differ only in which queue items they
        /// cover: unfinished, finished, or all.
        /// </summary>
        List<int> GetOperationIdsForUnfinishedExportQueuItemsForEntityType(string entityType, int companyId, int enumExportSubtype, string metadata, Guid? batchid);

        List<int> GetOperationIdsForFinishedExportQueuItemsForEntityType(string entityType, int companyId, int enumExportSubtype, string metadata, Guid? batchid);

        List<int> GetOperationIdsForExportQueuItemsForEntityType(string entityType, int companyId, int enumExportSubtype, string metadata, Guid? batchid);

        /// <summary>
        /// The status, id and endDate values come back as strings, so callers parse them
        /// themselves.
        /// </summary>
        List<(string status, string id, string endDate)> PaymentGroupsLatestClosedSalaryPeriodOrEmpty(int paymentGroup, int companyId);

        void CreateMigrationPeriod(Guid guidMigration, string periodName, int companyId, int paymentGroupId, DateTime startDate, DateTime endDate, DateTime paymentDate);

        /// <summary>
        /// Leaving out paymentGroupId passes -1.
        /// </summary>
        DataExportUnprocessedRowsDTO GetDataExportUnprocessedRowCounts(int companyId, int paymentGroupId = -1);

        /// <summary>
        /// Returns the company id from the cydemex state. Or -1 if the company id can't be fetched.
        /// </summary>
        int GetCurrentCompanyIdFromCydemexState();

        /// <summary>
        /// Returnerar närvarande periodId för aktuellt företag
        /// </summary>
        List<int> GetPeriodsForCompany(int companyId, List<int> withStatuses);

        /// <summary>
        /// Returnerar de ids för anställda som har legitimering hogrisk skydd
        /// </summary>
        List<Guid> GetListOfExternalIdsThatHaveHogriskSkydd(int companyId, List<Guid> ids);

    }
}
