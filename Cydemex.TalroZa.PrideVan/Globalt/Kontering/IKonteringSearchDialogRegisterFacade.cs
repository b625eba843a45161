/*
 * Adds an extended page lookup. Its parameters match SkapaKonteringsBegreppPageData, with an
 * EnumKonteringsBegreppUrval argument inserted after the date. The search, filter, sort and paging
 * arguments follow in the same order.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Globalt.Kontering 
{
	public interface IKonteringSearchDialogRegisterFacade : ISearchDialogFacade, Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacadeBase
	{
		Cydemex.TalroZa.PrideVan.Common.Pageing.ILoadData SkapaKonteringsBegreppPageDataExtended(string konteringsRubrik, System.DateTime giltghetsDatum, Cydemex.TalroZa.PrideVan.Enums.EnumKonteringsBegreppUrval enumKonteringsBegreppUrval, string searchParam, int filterColumn, int sortColumn, int sortOrder, int pageNumber, int pageSize);
	}
}
