using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
	public interface ISearchDialogModelInformation
	{
		/// <summary>
		/// All visible columns
		/// </summary>
		ISearchDialogColumn[] VisibleColumns{ get; }
		/// <summary>
		/// All columns marked as for Data result (may be invisible columns)
		/// <remarks>
		/// These columns are used for pre-setting the Variant array, witch is the data the client 
		/// needs to send to the server in ordwer to retrieve any data and results + sortorder.
		/// </remarks>
		/// </summary>
		ISearchDialogColumn[] ResultColumns{ get; }
		/// <summary>
		/// Columns that are user visible as visible filter columns
		/// <remarks>
		/// Not all columns are filter columns, and the ones that are aquire a True value in the IsFilterColumnProperty
		/// </remarks>
		/// </summary>
		ISearchDialogColumn[] FilterColumns{ get; }

		/// <summary>
		/// This list is unfiltered. A column can also appear in several of the subset arrays above,
		/// e.g. a result column that is invisible.
		/// </summary>
		ISearchDialogColumn[] Columns{get;}
	}
}
