namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for ICache
	/// </summary>
	public interface ICache
	{
		/// <summary>
		/// Values are untyped, so callers cast the result of Get themselves.
		/// </summary>
		object Get(string key);
		void Add(string key, object value);
	}
}
