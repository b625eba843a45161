/*
 * COM-visible batch-work entry point. Each Get method takes a batch work sequence number and
 * returns the settings interface for one step: opening and closing the period, calculation,
 * payslips, accounting, tax reports, and the KU, Fora and SwBusiness reports and their printing.
 * CheckOrderOfOperation takes an order-of-operation string and a default one and returns a string.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("238FA4F8-EF72-479B-81AA-07DAAE4D3570")]
    public interface IFoBatchWork
    {
        /// <summary>
        /// applId defaults to 1003 when omitted; sebNbPayGroup is the payment group argument.
        /// </summary>
        void DeleteChecklistWageRun(int companyNb, System.DateTime startOfPeriod, int sebNbPayGroup, int applId = 1003);

        IOpenWageRunPeriodSettings GetOpenWageRunPeriodSettings(int seqNbBatchWork);

        IOpenWageRunClosePeriodSettings GetOpenWageRunClosePeriodSettings(int seqNbBatchWork);

        ICalculateWageRunSettings GetCalculateWageRunSettings(int seqNbBatchWork);

        IPayslipSettings GetPayslipSettings(int seqNbBatchWork);

        IAccountingReportSettings GetAccountingReportSettings(int seqNbBatchWork);

        IMonthlyTaxReportSettings GetMonthlyTaxReportSettings(int seqNbBatchWork);

        IKuSettings GetKuSettings(int seqNbBatchWork);

        IPrintKuSettings GetPrintKuSettings(int seqNbBatchWork);

        IForaSettings GetForaSettings(int seqNbBatchWork);

        IPrintForaSettings GetPrintForaSettings(int seqNbBatchWork);

        ISwBusinessSettings GetSwBusinessSettings(int seqNbBatchWork);

        IPrintSwBusinessSettings GetPrintSwBusinessSettings(int seqNbBatchWork);

        string CheckOrderOfOperation(string orderofoperation, string default_orderofoperation);
    }
}
