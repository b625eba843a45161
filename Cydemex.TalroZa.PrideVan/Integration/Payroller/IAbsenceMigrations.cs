/*
 * Declares the steps of an absence migration: reading migration periods for a company, either
 * unfiltered or filtered by payment group and status numbers, and reading absence events. It also
 * builds period and process DTOs, counts what was sent for a migration id, and records a new
 * status on a period.
 */
using System;
using System.Collections.Generic;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.External;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Sql;

namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    public interface IAbsenceMigrations
    {
        List<BaPayrollerMigrationPeriodDto> GetMigrationPeriodsForCompany(int companyId);
        List<BaPayrollerMigrationPeriodDto> GetMigrationPeriodsForCompanyWithFilters(int companyId, int paymentgroupId, List<int> statuses);
        /// <summary>
        /// employeeExtId defaults to null, and BuildProcess below defaults companyNumber to -1, so
        /// both may be omitted.
        /// </summary>
        List<VyPayrollerAbsenceEventMigrateDto> GetAbsenceEvents(int companyId, int paymentGroupId, Guid? employeeExtId = null);
        PayrollPeriodDto BuildPeriod(BaPayrollerMigrationPeriodDto period, Guid paymentGroupExtId);
        CreatePayrollProcessDto BuildProcess(Guid processId, Guid paymentGroupId, int companyNumber = -1);
        int AllAbsencesSentForMigration(Guid absenceMigrationExtId);
        void UpdateMigrationPeriodStatus(BaPayrollerMigrationPeriodDto rec, int status);
    }
}
