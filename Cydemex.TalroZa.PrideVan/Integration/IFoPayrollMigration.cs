/*
 * Contract for migrating payroll data per processing group. It reads agreements, variables, pay
 * codes and balances, imports agreements, and reports status and logs. It then exports payment
 * groups, employees, employments, transactions and holiday or comp debt, and migrates absence,
 * transactions, vacations and other balances. Every export and migration call returns Result, and
 * status and employee reads return Result<T>.
 */
using Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration;
using Cydemex.TalroZa.PrideVan.Common.Result;
using Cydemex.TalroZa.PrideVan.Lon.Payroll.Models;
using Cydemex.Standard.PrideVan.TalroZaWebAPI.Dto;
using Cydemex.Standard.PrideVans.TalroZaWebAPI.Enums;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Integration
{

    public interface IFoPayrollMigration
    {
        #region Processing groups

        /// <summary>
        /// Both parameters are nullable and default to null, so GetAgreements() can be called with
        /// no arguments.
        /// </summary>
        List<PayrollAgreementDTO> GetAgreements(int? processingGroupId = null, bool? isHolidayAgreement = null);

        List<PayrollAgreementDTO> GetPayrollerIntegrationAgreements();

        List<VariableDTO> GetVariables();

        List<CompVariableDTO> GetCompVariables(int compGroupId);

        List<CompGroupDTO> GetCompGroups();

        List<PaycodeDTO> GetPaycodes();

        List<MemberBalanceDTO> GetMemberBalances();

        Result ImportAgreements();

        #endregion

        List<PayrollMigrationLogDTO> GetMigrationLogs();

        /// <summary>
        /// Status is read per processing group and wrapped in Result&lt;T&gt;, so a failure comes
        /// back as a result rather than as a bare DTO.
        /// </summary>
        Result<PayrollMigrationStatusDTO> GetMigrationStatus(int processingGroupId);

        Result ClosePayrollMigration(int processingGroupId);

        #region Export

        /// <summary>
        /// Export status depends on both the group and the PayrollMigrationAction passed in.
        /// </summary>
        Result<PayrollMigrationExportStatusDTO> GetExportStatus(int processingGroupId, PayrollMigrationAction payrollMigrationAction);

        Result<List<PayrollMigrationEmployeeDTO>> GetEmployees(int processingGroupId);

        Result ExportPaymentGroups(int processingGroupId);

        Result ExportEmployees(int processingGroupId);

        /// <summary>
        /// Single-employee form of ExportEmployees. It adds an employeeId to the group Id.
        /// </summary>
        Result ExportEmployee(int processingGroupId, int employeeId);

        Result ExportEmployments(int processingGroupId);

        Result ExportEmployment(int processingGroupId, int employeeId);

        Result ExportEmployeeTransactions(int processingGroupId);

        /// <summary>
        /// Overload of the group-wide call above that also takes an employeeId.
        /// </summary>
        Result ExportEmployeeTransactions(int processingGroupId, int employeeId);

        /// <summary>
        /// Debt exports take a request object. Each has a group-wide form and a per-employee
        /// overload that uses the same request type.
        /// </summary>
        Result ExportHolidayDebt(int processingGroupId, ExportHolidayDebtRequest request);

        Result ExportHolidayDebt(int processingGroupId, int employeeId, ExportHolidayDebtRequest request);

        Result ExportCompDebt(int processingGroupId, ExportCompDebtRequest request);

        Result ExportCompDebt(int processingGroupId, int employeeId, ExportCompDebtRequest request);

        #endregion

        #region Migration

        /// <summary>
        /// MigrateAbsence and MigrateTransactions take only the group Id, while the other migrate
        /// calls also take their own request type.
        /// </summary>
        Result MigrateAbsence(int processingGroupId);

        Result MigrateTransactions(int processingGroupId);

        Result MigrateVacations(int processingGroupId, MigrateVacationsRequest request);

        Result MigrateAdvanceHolidayDebt(int processingGroupId, MigrateAdvanceHolidayDebtRequest request);

        Result MigrateHealthCareAllowance(int processingGroupId, MigrateHealthCareAllowanceRequest request);

        Result MigrateCustomVariables(int processingGroupId, MigrateCustomVariablesRequest request);

        Result MigrateCompensation(int processingGroupId, MigrateCompensationRequest request);

        Result MigrateHolidayPay(int processingGroupId, MigrateHolidayPayRequest request);

        /// <summary>
        /// Takes only the processing group Id and returns a plain Result.
        /// </summary>
        Result CreateMigrationPeriods(int processingGroupId);
        #endregion

    }
}
