using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Kivra;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// The fixed Guid is the COM identity. The IsRegisteredKivraUser overloads get decorated names
    /// in COM. GetKivraDataLog takes both a sortBy string and a KivraSortBy value.
    /// </summary>
    [ComVisible( true )]
    [Guid( "B91AA262-D2FF-4A99-A245-66B5270AE163" )]
    public interface IFoKivra
    {
        /// <summary>
        /// The kivra companies selection box
        /// </summary>
        List<KeyValuePair<Int32, string>> Companies { get; }
        /// <summary>
        /// The kivra Publications selection box
        /// </summary>
        List<string> Publications { get; }
        /// <summary>
        /// The kivra Salaryperiods selection box
        /// </summary>
        List<string> SalaryPeriods { get; }
        /// <summary>
        /// The kivra Paymentgroups selection box
        /// </summary>
        List<KeyValuePair<Int32, string>> PaymentGroups { get; }
        /// <summary>
        /// Gets kivra log data from dm.
        /// </summary>
        System.Data.DataTable GetKivraDataLog(String company, String publication, String salaryPeriod, String paymentGroup, String status, Boolean myRecords, String filter, String sortBy, String sortDirection, Int32 pageIndex, KivraSortBy kivraSortBy);
        /// <summary>
        /// Gets kivra delivery log data from dm using log id.
        /// </summary>
        KivraStatusResponse GetKivraStatus(Int32 logId);
        /// <summary>
        /// Check if a person is a kivra user.
        /// </summary>
        bool IsRegisteredKivraUser();
        /// <summary>
        /// Check if a person is a kivra user.
        /// </summary>
        bool IsRegisteredKivraUser(int pId);
        /// <summary>
        /// Get's the kivra temporary file path.
        /// </summary>
        string GetKivraTempPath();
        /// <summary>
        /// Add as kivra user.
        /// </summary>
        string AddAsKivraUser();
        /// <summary>
        /// Remove as kivra user.
        /// </summary>
        string RemoveAsKivraUser();
        /// <summary>
        /// Deletes the temp folder.
        /// </summary>
        void RemoveTempDirectory();
        /// <summary>
        /// Gets the kivra identification string for a person.
        /// </summary>
        string GetEmployeeGuid(int ftgNr, int pId);
        /// <summary>
        /// Upload payslip to kivra.
        /// </summary>
        bool SendPayslipToKivra(string ssn, string filepath, string companyID, string publishname, int pid, bool printable, string salaryPeriod, string salaryPeriodType);
        void RefreshCollection();
        /// <summary>
        /// Creates Lookup tabales of the Kivra Logs company, publication, salary_period and payment_group.
        /// </summary>
        System.Data.DataSet GetDropDownListsContent(string company, string paymentGroup, string salaryPeriod, string publishName);
        /// <summary>
        /// Set-only: callers supply the pager here and read its figures through PagerCount,
        /// PagerSize and PagerTotalCount.
        /// </summary>
        IPager<DataRow> KivraLogTotalPager { set; }
        /// <summary>
        /// The page count of the Kivra Logs Pager.
        /// </summary>
        int PagerCount { get; }
        /// <summary>
        /// The page size of the Kivra Logs Pager.
        /// </summary>
        int PagerSize { get; }
        /// <summary>
        /// The total amount of items in the pager.
        /// </summary>
        int PagerTotalCount { get; }
        /// <summary>
        /// Reset Kivra Publish Id and Revision Nr
        /// </summary>
        void ResetKivraPublishId();
    }
}
