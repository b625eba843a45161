/*
 * Loads one grid page and exposes the dialog's column information.
 */
namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	public interface ISearchDialogModelFacade:ISearchDialogModelFacadeBase
	{
		ILoadData LoadGridData(SearchParameters searchParam, int filterColumn, int sortColumn,  int sortOrder, int pageNumber, int pageSize);
		ISearchDialogModelInformation SearchDialogModelInformation{ get;}
	}
}
