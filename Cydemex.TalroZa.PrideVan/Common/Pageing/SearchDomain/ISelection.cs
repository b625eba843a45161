namespace Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain
{
	/// <summary>
	/// Summary description for ISelection.
	/// </summary>
	public interface ISelection: ISorting
	{
		/// <summary>
		/// Inherits ISorting, so each selection also carries a display name, a mapping key and a
		/// direction.
		/// </summary>
		object Value{ get; set; }
	}
}
