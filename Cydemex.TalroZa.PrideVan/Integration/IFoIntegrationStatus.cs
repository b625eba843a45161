/*
 * Status view for integration data. It lists companies and data types, loads filtered and
 * date-bounded data, sends, deletes or syncs records by external Guid, and reads per-row status.
 * Current company, extended sort order and page are set by their own calls, not passed to Data, so
 * those Set calls come before the reads they affect.
 */
using Cydemex.TalroZa.PrideVan.Enums;

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoIntegrationStatus
    {
        List<string> GetCompanies();
        List<KeyValuePair<string, string>> GetCompaniesAsListItems();
        List<string> GetDataTypes();
        /// <summary>
        /// The statusView flag is passed to Data and to each paging and row call below, choosing
        /// which of the two views they work on.
        /// </summary>
        DataTable Data(GalbemexType galbemexType,
                       string filterValue,
                       DateTime dateFrom,
                       DateTime dateTo,
                       GalbemexTypeOversiktSelection oversiktShow,
                       List<GalbemexTypeFilterSortOrder> columnSearchList,
                       bool statusView);
        /// <summary>
        /// The three send calls share one shape: external Guids, a table name and a company Id,
        /// returning bool.
        /// </summary>
        bool SendData(IEnumerable<Guid> externalIds, string tableName, int companyId);
        bool SendDeleteData(IEnumerable<Guid> externalIds, string tableName, int companyId);
        bool SendSyncData(IEnumerable<Guid> externalIds, string tableName, int companyId);
        /// <summary>
        /// The current company can be set by name or by number, and both calls return an int.
        /// </summary>
        int SetCurrentCompany(string companyName);
        int SetCurrentCompanyByNumber(int companyNumber);
        void SetExtendedSortOrder(GalbemexTypeFilterExtendedSortOrder sortOrder, string sortDirection);
        /// <summary>
        /// Takes the same filters as Data plus a reset flag, and returns an int.
        /// </summary>
        int ReloadDataPageCount(GalbemexType galbemexType, String filterValue, Boolean reset, DateTime dateFromValue, DateTime dateTomValue, GalbemexTypeOversiktSelection oversiktShow, List<GalbemexTypeFilterSortOrder> columnSearchList, bool statusView);
        void SetPage(Int32 page, bool statusView);
        Int32 GetStatus(Int32 id, bool statusView);
        String GetStatusTxt(Int32 id, String datatype, bool statusView);
        /// <summary>
        /// The row number is passed as a string.
        /// </summary>
        string GetExternalId(string rownum, bool statusView);
        bool IsOpgAlive();
        bool CertificateExists();
    }
}
