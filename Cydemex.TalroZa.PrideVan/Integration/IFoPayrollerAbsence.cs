/*
 * Declares the absence and vacation side of the payroll integration. Most operations come as a
 * void Migrate or Export method that takes a company, a payment group and a date. Many of these
 * sit beside a Get method with a related name and the same company and payment group, which
 * returns per-employee values as DTO lists, Guid-keyed dictionaries or tuples. Period-based
 * absence migration forms its own group: migrating absence for a company and payment group,
 * closing its migration periods, and listing those periods filtered by a list of status numbers.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using System.Collections.Generic;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Sql;
using System;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Vacations;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoPayrollerAbsence
    {
        void MigrateVacationAccumulatedDays(int companyId, DateTime date, int paymentGroupId);

        List<AccumulatedHolidayDto> GetVacationAccumulatedDaysData(int companyId, int paymentGroupId, Guid? employeeExternalId);

        void MigrateVacationUsedDays(int companyId, DateTime date, int paymentGroupId);

        List<HolidayUsedDaysDto> GetVacationUsedDaysData(int companyId, int paymentGroupId, Guid? employeeExternalId);

        void MigrateVacationRemainingAdvancedDays(int companyId, DateTime date, int paymentGroupId);

        void MigrateAdvancedVacationDebt(int companyId, int variableId, DateTime date, int paymentGroupId);

        /// <summary>
        /// Takes a dateFrom/dateTo range and a separate transactionDate, the same split
        /// MigrateVariableSalary makes with dateInTransaction; holidayAgreementId is nullable in
        /// both.
        /// </summary>
        void MigrateCustomVariable(int companyId, int paymentGroupId, int variableId, int internalCode, int? holidayAgreementId, DateTime dateFrom
        , DateTime dateTo, DateTime transactionDate);

        void MigrateVacationLeftovers(int companyId, DateTime date, int paymentGroupId);

        /// <summary>
        /// This method and the next have identical signatures and differ only in their 5days and
        /// 20days suffix; each returns Guid and double leftover pairs.
        /// </summary>
        List<(Guid extId, double leftOvers)> GetMigrationVacationLeftoversForCompany_5days(int companyId, int paymentGroupId, Guid? employeeExtId);

        List<(Guid extId, double leftOvers)> GetMigrationVacationLeftoversForCompany_20days(int companyId, int paymentGroupId, Guid? employeeExtId);

        void MigrateVacationHealthcareAllowance(int companyId, int paymentGroupId, DateTime date, int variableId);
        /// <summary>
        /// PID defaults to -1, so callers may omit it; the parameter order differs from
        /// MigrateVacationHealthcareAllowance above, which puts date before variableId.
        /// </summary>
        List<VariableSum> GetVacationHealthcareAllowance(int companyId, int paymentGroupId, int variableId, DateTime date, int PID = -1);

        void MigrateVariableSalary(int companyId, int paymentGroupId, DateTime dateFrom, DateTime dateTo, DateTime dateInTransaction, int variableId, int? holidayAgreementId, Guid? employeeExtId);

        /// <summary>
        /// Results are keyed by Guid, so each Guid appears at most once.
        /// </summary>
        Dictionary<Guid, double> GetVariableSalary(int companyId, int paymentGroupId, DateTime dateFrom, DateTime dateTo, int variableId, int? holidayAgreementId, Guid? employeeExtId);

        Dictionary<Guid, double> GetPersonalVariableData(int companyId, int paymentGroupId, int variableId, int? holidayAgreementId, Guid? employeeExtId);

        Dictionary<Guid, double> GetRemainingUsedHolidayData(int companyId, int paymentGroupId, Guid? employeeExternalId);

        /// <summary>
        /// paymentGroupId is nullable here, unlike most siblings, and the period is given as a
        /// string id rather than as dates.
        /// </summary>
        List<(Guid personExtId, double value)> GetTransactionDataByPaycode(int companyId, int? paymentGroupId, string periodId, int paycode, Guid? employeeExternalId);

        void MigrateAbsenceForActiveCompany(int companyId, int paymentGroupId);

        void CloseAbsenceMigrationPeriodsForCompany(int companyId, int paymentGroupId);

        List<BaPayrollerMigrationPeriodDto> GetMigrateAbsencePeriodsForCompanyWithFilters(int companyId, int paymentGroupId, List<int> statuses);

        /// <summary>
        /// Shares its exact signature with ExportVacationDebt: nullable payment group and
        /// employment number, a paycode and a date.
        /// </summary>
        void ExportOpeningCompensationDebt(int companyId, int? paymentGroupId, int? employmentNumber, int paycode, DateTime date);

        void ExportVacationDebt(int companyId, int? paymentGroupId, int? employmentNumber, int paycode, DateTime date);

        Dictionary<int, string> GetCompansationGroups();

        List<string> GetAcksForCompensationGroup(int compGroupId);

        /// <summary>
        /// Takes one group id named for each system, compGroupCydemex and compGroupPayroller, plus
        /// one of the strings GetAcksForCompensationGroup lists, as ackInCydemex.
        /// </summary>
        void MigrateCompensations(int companyId, int paymentGroupId, int compGroupCydemex, int compGroupPayroller, string ackInCydemex);

        Dictionary<string, double> GetAcksForPerson(int companyId, int personId);

        /// <summary>
        /// holidayPayType selects an EnumHolidayPayType value and agreementId is nullable;
        /// GetSemesterlonData takes the same pair.
        /// </summary>
        void MigrateSemesterlon(int companyId, DateTime date, int paymentGroupId, EnumHolidayPayType holidayPayType, int? agreementId);

        List<SemesterlonDto> GetSemesterlonData(int companyId, int paymentGroupId, Guid? employeeExtId, DateTime date, EnumHolidayPayType holidayPayType, int? holidayAgreementId);
    }
}
