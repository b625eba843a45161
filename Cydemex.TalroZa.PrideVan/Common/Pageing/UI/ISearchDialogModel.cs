using System;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
    public interface ISearchDialogModel: IBaseDataModel
    {
        /// <summary>
        /// Takes pageSize as an argument, so the page loaded can differ from the PageSize property.
        /// </summary>
        ILoadData LoadGridData(SearchParameters searchParam, int filterColumn, int sortColumn, int sortOrder, int pageNumber, int pageSize);
        /// <summary>
        /// CurrentDate Property
        /// </summary>

        DateTime CurrentDate { get; set; }
        /// <summary>
        /// InitializationDate Property 
        /// <remarks>
        //// Return the Date the object was created
        /// </remarks>
        /// </summary>

        DateTime InitializationDate { get; }        
    }
}
