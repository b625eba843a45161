/*
 * Facade over payroll processes: pre-run checks for a period id and salary period rule, process
 * lookup and status changes, import of Payroller calculations, resending of logged errors, payment
 * dates, checklists and payslip messages. Status changes take an IPayrollProcess and report the
 * outcome as an IResultResponse. Several members come in pairs: one form finds the process by
 * external Guid, the other by period id plus salary period rule id. Some checks return DataTable
 * rows and others return lists of PayrollProcessErrorDTO, so callers must handle both shapes.
 */
using Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Integration;
using Cydemex.TalroZa.PrideVan.Integration.Payroller;
using Cydemex.TalroZa.PrideVan.Lon.Payroll.Models;
using Cydemex.Standard.PrideVan.TalroZaWebAPI.Dto;
using System;
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Lon.Payroll
{
    public interface IFoPayrollProcess
    {
        /// <summary>
        /// Returns a bool telling whether the Payroller integration is activated.
        /// </summary>
        bool GetPayrollerIntegrationActivated();
        /// <summary>
        /// Unlike the checks that follow it, this one takes only the salary period rule and no
        /// period id.
        /// </summary>
        DataTable GetEmployeesWithMissingBankAccounts(int salaryPeriodRuleId);
        DataTable GetEmployeesWithMissingAgreements(string periodId, int salaryPeriodRuleId);
        DataTable GetEmployeesWithInvalidWorkHours(string periodId, int salaryPeriodRuleId);
        DataTable GetEmployeesWithManagerUnapprovedWorkHours(string periodId, int salaryPeriodRuleId);
        /// <summary>
        /// Two report lookups: this one by salary period rule, the next one by company id.
        /// </summary>
        DataTable GetReports(int salaryPeriodRuleId);
        DataTable GetReportsByCompanyId(int companyId);
        DataTable GetSalaryPeriodRules();
        /// <summary>
        /// These checks return PayrollProcessErrorDTO lists rather than DataTables, keyed like the
        /// DataTable checks by period id and rule.
        /// </summary>
        List<PayrollProcessErrorDTO> GetNewEmployeesInPeriod(string periodId, int salaryPeriodRuleId);
        List<PayrollProcessErrorDTO> GetEndedEmploymentsInPeriod(string periodId, int salaryPeriodRuleId);
        List<PayrollProcessErrorDTO> GetOngoingSalaryAttachmentsInPeriod(string periodId, int salaryPeriodRuleId);
        /// <summary>
        /// Periods are looked up by process id, not by period id and rule.
        /// </summary>
        IEnumerable<PayrollPeriodDTO> GetPayrollPeriods(int processId);
        List<ProcessingGroupDTO> GetProcessingGroups();
        IPayrollProcess GetPayrollProcess(int id);
        /// <summary>
        /// Applies a PayrollProcessPatchDTO to the given process and returns the outcome as an
        /// IResultResponse.
        /// </summary>
        IResultResponse UpdateProcess(IPayrollProcess payrollProcess, PayrollProcessPatchDTO payrollProcessPatch);
        IEnumerable<PayrollProcessDTO> GetPayrollProcesses(bool isCompleted, PaymentType paymentType);
        (bool isConfigured, IEnumerable<PayrollMigrationPeriodDTO> periods) GetPayrollMigrationPeriods(string periodId, int salaryPeriodRuleId);
        /// <summary>
        /// Overload pair: this one finds the process by external Guid and the next by internal id;
        /// type is a plain int selector in both.
        /// </summary>
        List<PayrollProcessErrorDTO> GetProcessErrors(Guid externalId, int type);
        List<PayrollProcessErrorDTO> GetProcessErrors(int payrollProcessId, int type);
        List<PayrollProcessErrorDTO> GetInExternalLogErrors(int payrollProcessId);
        List<PayrollProcessErrorDTO> GetInImportQueueErrors(int payrollProcessId);
        /// <summary>
        /// Count counterpart of GetProcessErrors(int, int), taking the same process id and type.
        /// </summary>
        int GetProcessErrorsCount(int payrollProcessId, int type);
        /// <summary>
        /// PaymentProcessStatus defines Unprocessed 0, Activated 1, ClosedSalaryCalculation 3,
        /// Locked 4, ClosedAccounting 5 and Ended 99, and IPayrollProcess keeps a PendingToStatus
        /// next to Status.
        /// </summary>
        IResultResponse ActivateProcess(IPayrollProcess payrollProcess);
        IResultResponse CloseProcess(IPayrollProcess payrollProcess);
        IResultResponse CloseAccounting(IPayrollProcess payrollProcess);
        IResultResponse EndProcess(IPayrollProcess payrollProcess);
        IResultResponse LockProcess(IPayrollProcess payrollProcess);
        IResultResponse UnlockProcess(IPayrollProcess payrollProcess);
        (int InsertedPayrollIntegrationLogRow, Guid Capsule) ImportPayrollerCalculations(Guid externalId);
        (int InsertedPayrollIntegrationLogRow, Guid Capsule) ImportPayrollerCalculations(string periodId, int salaryPeriodRuleId);
        /// <summary>
        /// The payment date is passed as a string, as are the date, periodStart and periodEnd that
        /// ValidatePaymentDate checks along with the hasDelayedSalary flag.
        /// </summary>
        void SetPaymentDateById(int processId, string date);
        IResultResponse ValidatePaymentDate(string date, string periodStart, string periodEnd, bool hasDelayedSalary);
        /// <summary>
        /// Same pairing as the imports: an extra period is found by external Guid, a regular one by
        /// period id plus rule id.
        /// </summary>
        IResultResponse FetchExpenseClaimsForExtraPeriod(Guid externalId);
        IResultResponse FetchExpenseClaimsForPeriod(string periodId, int salaryPeriodRuleId);
        /// <summary>
        /// Counterparts of GetInExternalLogErrors and GetInImportQueueErrors, but they take
        /// ResendQueueRow items rather than error DTOs.
        /// </summary>
        void ResendErrorsFromInExternalLog(List<ResendQueueRow> errors);
        void ResendErrorsFromInImportQueue(List<ResendQueueRow> errors);
        /// <summary>
        /// Takes many process ids in one call and returns one list of status DTOs for all of them.
        /// </summary>
        List<PayrollProcessStatusAndPendingAndInactivePaymentGroupDTO> GetProcessStatus(List<int> payrollProcessIds);
        /// <summary>
        /// Keyed by lopNrUtbgrp and companyNr rather than by a process id.
        /// </summary>
        void DeletePeriodProcessConnection(int lopNrUtbgrp, int companyNr);

        /// <summary>
        /// Create initial salary period rule payroll process
        /// And prune old salary period rule payroll processes if any exist
        /// </summary>
        void CreateAndPrunePayrollProcesses();
        bool ToggleHasNegativeExtraPay(int processId);

        /// <summary>
        /// DTO form of a process, alongside the IPayrollProcess that GetPayrollProcess returns for
        /// the same id.
        /// </summary>
        PayrollProcessDTO GetPayrollProcessDTO(int id);
        int GetProcessMonitorItemsCount(string periodId, int salaryPeriodRuleId);

        List<VariableTypeDTO> GetVariableTypes();

        //PayrollProcessChecklist
        List<PayrollProcessChecklistDTO> GetChecklists(int ruleId, string periodId);
        /// <summary>
        /// Returns a checklist item DTO from the update.
        /// </summary>
        PayrollProcessChecklistItemDTO UpdateChecklistItem(PayrollProcessChecklistItemDTO checklistItem);
        /// <summary>
        /// Checklist settings belong to the active user, so neither the get nor the update takes a
        /// user id.
        /// </summary>
        PayrollProcessChecklistSettingsDTO GetChecklistSettingsForActiveUser();
        void UpdateChecklistSettingsForActiveUser(PayrollProcessChecklistSettingsDTO settings);

        /// <summary>
        /// Reads the message by process id; IPayrollProcess also carries a PayslipMessage property.
        /// </summary>
        string GetPayslipMessage(int processId);
    }
}
