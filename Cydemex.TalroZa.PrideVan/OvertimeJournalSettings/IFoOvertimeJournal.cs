/*
 * Declares payroll-agreement reads returning System.Data.DataTable, an int-returning insert and
 * save, and a read-only write-access flag.
 */
namespace Cydemex.TalroZa.PrideVan.OvertimeJournalSettings
{
    public interface IFoOvertimeJournal
    {
        System.Data.DataTable GetPayrollAgreement();
        System.Data.DataTable GetBAVariablesByType(int varType);
        System.Data.DataTable GetPayrollAgreementVariables(int agreement);
        int InsertPayrollAgreementVariables(int agreement);
        int SavePayrollAgreementVariable(System.Data.DataTable payrollAgreementVariables);
        bool HasWriteAccess { get; }
    }
}
