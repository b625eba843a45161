namespace Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain
{
	/// <summary>
	/// Summary description for ISorting.
	/// </summary>
	public interface ISorting
	{
		string DisplayNamn{ get; set; }
		/// <summary>
		/// MappingKey is an int key, not a column name.
		/// </summary>
		int MappingKey{ get; set; }
		bool Ascending{ get; set; }
	}
}
