namespace Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain
{
	/// <summary>
	/// Summary description for IAlphaNumericSelection.
	/// </summary>
	public interface IAlphaNumericSelection
	{
		string DisplayNamn{ get; set; }
		/// <summary>
		/// Value is an int here, unlike ISelection, where it is object.
		/// </summary>
		int Value{ get; set; }
	}
}
