using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// The fixed Guid is the COM identity. The two GetPaymentRows overloads are exported to COM
    /// under decorated names, so COM clients see different names for them. Per the summaries, ids
    /// are queued with AddToExportQueue, and SaveToJob then clears that queue.
    /// </summary>
    [ComVisible(true)]
    [Guid("0C1F546F-D846-47C6-AD6E-012ECDA36635")]
    public interface IFoAutopay
    {
        Boolean OnlyReadBehorighet();
        /// <summary>
        /// Add external id to exportqueue.
        /// </summary>
        Boolean AddToExportQueue(Int32 ftgNr, Guid externalID);

        /// <summary>
        /// Save export queue to job. Will clear export queue and drop horizon table.
        /// </summary>
        Boolean SaveToJob(IEnumerable<Guid> externalIds);
        /// <summary>
        /// Return status on the selected dtm
        /// </summary>
        String GetStatusOnOne(Int32 fileId);

        /// <summary>
        /// Get Payment Rows.
        /// </summary>
        DataTable GetPaymentRows(DateTime latestDate);
        /// <summary>
        /// Get Payment Rows.
        /// </summary>
        DataTable GetPaymentRows();

        /// <summary>
        /// Gets status On Selected Dates Files.
        /// </summary>
        DataTable GetStatusOnFilesDate(DateTime fromDate, DateTime tomDate);

        /// <summary>
        /// Get Selection Data Companies
        /// </summary>
        DataTable GetSelectionDataCompany();
        /// <summary>
        /// Get Selection Data PayGroups
        /// </summary>
        DataTable GetSelectionDataPayGroups();
        /// <summary>
        /// Get Selection Data PayTypes
        /// </summary>
        DataTable GetSelectionDataPayTypes();

        /// <summary>
        /// Get file status from ID
        /// </summary>
        DataTable GetFileStatusFromID(Guid fileID);

        /// <summary>
        /// Retrieve Autopay upload redirect url for upload App.
        /// </summary>
        /// <returns>Redirect url string</returns>
        string GetFileUploadRedirectUrl(Guid fileID);
    }


}
