using System;
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI
{
    public interface IFoGalbemexSynchManager
    {
        IntegrationView IntegrationView { get; set; }
        string FormateDate(DateTime dateTime);

        /// <summary>
        /// Number of persons to view in the current page.
        /// </summary>
        int PageSize { get; set; }

        /// <summary>
        /// Number of pages available.
        /// </summary>
        int PageCount { get; }

        /// <summary>
        /// The current page to view. (only one at a time)
        /// </summary>
        int Page { get; set; }

        /// <summary>
        /// Determines if to search on persons or companies.
        /// </summary>
        GalbemexType GalbemexType { get; set; }

        int Company { get; set; }

        /// <summary>
        /// The order in which IntegrationAPI.Data will order.
        /// </summary>
        GalbemexTypeFilterSortOrder SortOrder { get; set; }

        /// <summary>
        /// The order in which IntegrationAPI.Data will order.
        /// </summary>
        GalbemexTypeFilterSortOrder FilterField { get; set; }

        /// <summary>
        /// FromDate and TomDate are set independently. Nothing here requires FromDate to be on or
        /// before TomDate.
        /// </summary>
        DateTime FromDate { get; set; }
        DateTime TomDate { get; set; }
        string SearchField { get; set; }
        GalbemexTypeOversiktSelection FilterState { get; set; }

        /// <summary>
        /// Returns the current page.
        /// </summary>
        DataTable DataPage { get; }

        bool IsWriteProtected { get; }

        /// <summary>
        /// Reloads data from cache hamtaPersoner (without paging), resets the PageCount, reads the filters and sorting from
        /// cache PersonSearchFilter and PersonSearchOrdering and refills the cache hamtaPersoner.This method must be called
        /// BEFORE reading from IntegrationAPI.Page or IntegrationAPI.DataPage.
        /// </summary>
        /// <param name="reset">either to remove all caches, this affects the method LadrErsattaForetagsvalOchAntalPoster</param>
        int ReloadDataPageCount(bool reset);

        /// <summary>
        /// Every overload takes reset as its third argument. Where dates appear, the from date
        /// precedes the tom date.
        /// </summary>
        int ReloadDataPageCount(GalbemexType galbemexType, String filterValue, bool reset, GalbemexTypeOversiktSelection OversiktShow);


        int ReloadDataPageCount(GalbemexType galbemexType, String filterValue, bool reset, DateTime dateFromValue,
            DateTime dateTomValue);

        int ReloadDataPageCount(GalbemexType galbemexType, String filterValue, bool reset, DateTime dateFromValue,
            DateTime dateTomValue, GalbemexTypeOversiktSelection OversiktShow);

        DataTable Data();

        DataTable Data(GalbemexType galbemexType, string filterValue, DateTime dateFromValue, DateTime dateTomValue);

        DataTable Data(GalbemexType galbemexType, String filterValue, GalbemexTypeOversiktSelection OversiktShow);

        DataTable Data(GalbemexType galbemexType, String filterValue, DateTime dateFromValue, DateTime dateTomValue,
            GalbemexTypeOversiktSelection OversiktShow);

        List<string> CompanyNames(IntegrationType integratyType);
        /// <summary>
        /// Takes a company name and returns an int, the reverse direction of CompanyNames, which
        /// returns names.
        /// </summary>
        int CompanyName(string ftgname);

        int SetCurrentCompany(string companyName);

        /// <summary>
        /// The ids arrive as IEnumerable, so a lazy query passed here runs again each time it is
        /// enumerated. Pass a materialised list to fix its contents.
        /// </summary>
        bool SendData(IEnumerable<Guid> externalIds, string tablename, int ftgnr, IntegrationType integration);

        bool SendDeleteData(IEnumerable<Guid> externalIds, string tablename, int ftgnr, IntegrationType integration);
    }
}
