using System;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	/// <summary>
	/// Properties that will confgure each column in the Progress SearchDialog
	/// </summary>
	public interface ISearchDialogColumn
	{
		/// <summary>
		/// FriendlyName Property
		/// </summary
		string FriendlyName{get;set;}
		/// <summary>
		/// IsFilterColumn Property
		/// </summary
		bool IsFilterColumn{get;set;}
		/// <summary>
		/// IsResult Property
		/// </summary
		bool IsResult{get;set;}
		/// <summary>
		/// IsVisible Property
		/// </summary
		bool IsVisible{get;set;}
		/// <summary>
		/// Name Property
		/// </summary
		string Name{get;set;}
		/// <summary>
		/// SqlColumn Property
		/// </summary
		int SqlColumn{get;set;}
	}
}
