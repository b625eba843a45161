using System.Resources;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Configuration;
using System.Collections.Generic;  

namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
	/// <summary>
    /// An inteface to be used internaly in the API it defines the minumum requirements of a page
	/// </summary>
	public interface IPage : IEnumerable
	{
		/// <summary>
		/// Count covers this page only. PageNumber says which page it is.
		/// </summary>
		int Count { get; }
		int PageNumber { get; }
	}
}
