/*
 * Exposes to COM, under a fixed GUID, a settings object that holds only a year.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("83EBA63C-51CF-4E27-8D21-B52D75EF5D54")]
	public interface ISwBusinessSettings
	{
		int Year { get; set; }
	}
}
