/*
 * Search dialog contract. It builds a page of entries for a heading and a validity date, with
 * search, filter, sort and paging arguments. CreateSearchDialogModel receives a facade together
 * with an untyped object array of parameters.
 */
using System;
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

namespace Cydemex.TalroZa.PrideVan.Globalt.Kontering 
{
	
	public interface ISearchDialogFacade : Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacadeBase
    {
        Cydemex.TalroZa.PrideVan.Common.Pageing.ILoadData SkapaKonteringsBegreppPageData(string konteringsRubrik, System.DateTime giltghetsDatum, string searchParam, int filterColumn, int sortColumn, int sortOrder, int pageNumber, int pageSize);

        ISearchDialogModel CreateSearchDialogModel(ISearchDialogFacade facade, object[] parameters);
    }
}
