using System;
using Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	/// <summary>
	/// Interface for SDModel registered as tags on Controls on the SearchDialog with support over ISelectionDefinition
	/// </summary>
	public interface ISearchDialogSDModel: IBaseDataModel
	{
		/// <summary>
		/// The number of busniess objects of interest to return to the user
		/// </summary>
		int ItemCount{ get; }
		/// <summary>
		/// A whole selection definition replaces the separate filter and sort arguments.
		/// </summary>
		ILoadData LoadGridData(ISelectionDefinition SD, int pageNumber, int pageSize);
		/// <summary>
		/// Redeclares VisibleColumns with a setter, hiding the get-only IBaseDataModel member.
		/// </summary>
		String[] VisibleColumns{ get; set; }
	}
}
