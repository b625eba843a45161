/*
 * Status contract that sends a request for one company and payment group, or for all. It offers
 * company and payment-group lookups, a log data set and initial settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoFosStatus
    {
        IResultResponse SendRequest(int companyNr, string paymentGroup, bool sendAll, Guid skvClientCorrelationid);

        /// <summary>
        /// The company dictionaries map an int key to a string.
        /// </summary>
        Dictionary<int, string> GetAllCompanies();

        Dictionary<int, string> GetCompaniesWithSpecificPaymentGroup(string paymentGroup);

        List<string> GetPaymentGroupsForAllCompanies();
        
        List<string> GetPaymentGroupsForSpecificCompany(int companyId);

        System.Data.DataSet GetFosLogDataSet(int companyNr, string paymentGroup);

        System.Data.DataTable GetInitialSettings();
    }
}
