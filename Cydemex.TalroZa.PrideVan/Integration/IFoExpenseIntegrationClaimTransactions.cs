using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Export and manage Expenses, claims and Transactions.
    /// </summary>
    [ComVisible(true)]
    [Guid("06CEF9D9-1BBB-4CF0-8A23-8D8D04D26B0B")]
    public interface IFoExpenseIntegrationClaimTransactions
    {
        /// <summary>
        /// Gets the data for sending to Galbemex.net.
        /// </summary>
        /// <returns>The data object to be sent as the body of the web request.</returns>
        Object vClaimTransactionsData(String periodId, Int32 p_Id);
        /// <summary>
        /// Sets the pay period to a claim transaction.
        /// </summary>
        void SetTransactionPeriodInPayRole(string employeeCode, string period_Id, String aktivt_period_Id);
        /// <summary>
        /// Restores the status of the transactions.
        /// </summary>
        /// <see name="enumTransactionStatus" cref="The different identifiers for a claims transactions status."/>
        void RestoreClaimsTransactionStatus(string employeeCode, string period_Id);
        /// <summary>
        /// Sets the status of a claims transaction.
        /// </summary>
        /// <see name="enumTransactionStatus" cref="The different identifiers for a claims transactions status."/>
        void SetClaimsTransactionStatus(String employeeCode, String period_Id, enumClaimTransactionStatus claimTransactionStatus);
        /// <summary>
        /// Sets the status of a claims transaction.
        /// </summary>
        /// <see name="enumTransactionStatus" cref="The different identifiers for a claims transactions status."/>
        void SetClaimTransactionStatus(String employeeCode, Int32 claimId, enumClaimTransactionStatus claimTransactionStatus);
        /// <summary>
        /// Takes only a status, with no employee, period or claim id, unlike the Set methods above.
        /// Note that SetClaimsTransactionStatus works on an employee and period, while
        /// SetClaimTransactionStatus works on a single claim id.
        /// </summary>
        void ProcessClaimsStatus(enumClaimTransactionStatus claimTransactionStatus);
    }
}
