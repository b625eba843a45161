using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.AGI;
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// The fixed Guid is the COM identity. submissionId is a string in most members but a long in
    /// UpdateSignedBy, so callers must convert between the two.
    /// </summary>
    [ComVisible(true)]
    [Guid("595B1FFA-4D77-436D-B981-5F45A92BB775")]
    public interface IFoAgi
    {
        /// <summary>
        /// Send Xml file
        /// </summary>
        string SendXMLToAgi( Dictionary<string, byte[]> xmlToSend, string periodId);

        /// <summary>
        /// Check result from submitted file/s on AGI.se
        /// </summary>
        List<AGIValidateSubmittedFileResponse> CheckResult(string periodNb);

        /// <summary>
        /// To delete a submitted file in AGI.se
        /// </summary>
        AGIDeleteSubmittedFileResponse DeleteSubmittedFileData(string submissionId);

        /// <summary>
        /// To save a submitted file in AGI.se
        /// </summary>
        AGISaveSubmittedFileResponse SaveSubmittedFileData(string submissionId);

        /// <summary>
        /// Get a deep link to access to AGI.se
        /// </summary>
        AGIGetDeeplinkResponse GetDeeplinkData(string organisationNr, string period, bool lasPeriod);

        /// <summary>
        /// Check result on a specific submitted file in AGI.se 
        /// </summary>
        AGIValidateSubmittedFileResponse CheckSubmissionResult(string submissionId);
        /// <summary>
        /// Update the agi log with signedby
        /// </summary>
        void UpdateSignedBy(long submissionId);

        /// <summary>
        /// Refresh Collection
        /// </summary>
        void RefreshCollection();

        /// <summary>
        /// Get agi log for a submission id
        /// </summary>
        DataTable GetAgiDataLog(string submissionId);

        /// <summary>
        /// Get data logs for the currently acive user.
        /// </summary>
        DataTable GetAgiDataLogs(string filter, string period, string status, bool myRecords 
            , string sortBy, string sortDirection, int pageIndex, bool sortByCompanyName = false);

        /// <summary>
        /// Delete agi logs from db.
        /// </summary>
        void DeleteAgiLogFrmDb(string submissionId);
        /// <summary>
        /// Filter periods Data logs
        /// </summary>
        List<string> FilePeriods { get; }

        /// <summary>
        /// Set-only: callers supply the pager here and read its figures through PagerCount,
        /// PagerSize and PagerTotalCount.
        /// </summary>
        IPager<DataRow> AgiLogTotalPager { set; }
        /// <summary>
        /// The page count of the AGI Logs Pager.
        /// </summary>
        int PagerCount { get; }
        /// <summary>
        /// The page size of the AGI Logs Pager.
        /// </summary>
        int PagerSize { get; }
        /// <summary>
        /// The total amount of items in the pager.
        /// </summary>
        int PagerTotalCount { get; }
    }
}
