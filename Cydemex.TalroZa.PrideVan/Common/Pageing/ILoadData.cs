/*
 * Result of one grid load: the DataTable, a page count, a separate Count, the search parameters
 * and cookie-related settings.
 */
using System.Data;
using System.Data.SqlClient;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
    public interface ILoadData
    {
        DataTable Data { get; set;}
        int PageCount { get; set;}
        DataTable Parameters { get; set; }
        bool ShowLastSearched { get; set; }
        string CookieFileName { get; set; }
        int Count { get; set; }
    }
}
