/*
 * Adds a settable search column, search value and sorted column, all strings.
 */
namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	public interface IPersistantSearchDialogModel: ISearchDialogModel
	{
		string SearchColumn{ get; set; }
		string SearchParameter{ get; set; }
		string SortedColumn{ get; set; }
	}
}
