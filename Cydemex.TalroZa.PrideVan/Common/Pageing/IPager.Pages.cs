using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
    public partial interface IPager<T>
    {
        /// <summary>
        /// Get page next of current page.
        /// </summary>
        IPage<T> CurrentPage { get; }

        /// <summary>
        /// Get current zero based page number.
        /// </summary>
        int CurrentPageIndex { get; }

        /// <summary>
        /// Get the first page.
        /// </summary>
        IPage<T> FirstPage { get; }

        /// <summary>
        /// Get the last page.
        /// </summary>
        IPage<T> LastPage { get; }

        /// <summary>
        /// Get page next of current page.
        /// </summary>
        IPage<T> NextPage { get; }

        /// <summary>
        /// Page count or number of pages.
        /// </summary>
        int PageCount { get; }

        /// <summary>
        /// Get zero based index position of a specific page.
        /// </summary>
        /// <param name="page">The page to search for.</param>
        /// <returns>
        /// The zero based index of the page matching the parameter 'page', or -1 if the parameter 'page' is invalid. 
        /// </returns>
        int PageIndex(IPage<T> page);

        /// <summary>
        /// Get previous page of current page.
        /// </summary>
        IPage<T> PreviousPage { get; }

        /// <summary>
        /// Pager with a new page size. Note the new pager might have a different page count and current page index.
        /// </summary>
        /// <param name="newPageSize">The size for the new pager to use.</param>
        IPager<T> this[int newPageSize] { get; }

        /// <summary>
        /// Get IList iterator for a specific page.
        /// </summary>
        /// <param name="index">The zero based page number.</param>
        /// <returns>An iterator for the page.</returns>
        IPage<T> this[long index] { get; }

        /// <summary>
        /// Get a list of the total objects.
        /// </summary>
        /// <returns>A list of the total objects.</returns>
        List<T> ToList();

        /// <summary>
        /// Get a page with german local sorting.
        /// </summary>
        /// <param name="index">The number of the page to get.</param>
        /// <returns>A page of objects.</returns>
        IPage<T> GetDeSortivPage(long index, string TextToSort = null, bool ascending = true);


        /// <summary>
        /// Get a page with swedish local sorting.
        /// </summary>
        /// <param name="index">The number of the page to get.</param>
        /// <returns>A page of objects.</returns>
        IPage<T> GetSeSortivPage(long index, string TextToSort = null, bool ascending = true);


    }
}
