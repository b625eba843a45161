/*
 * Exposes to COM, under a fixed interface GUID, the settings of one print run: a year, a
 * ForaPrintingType choice, base amounts, a file string and a print flag.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    /// <summary>
    /// COM clients bind to this GUID and to the order of the members, so reordering properties or
    /// changing the GUID breaks them.
    /// </summary>
    [ComVisible(true)]
    [Guid("31C54CD1-1BE5-47F1-9D63-EB055842FEF5")]
	public interface IPrintForaSettings
	{
		int Year { get; set; }
        ForaPrintingType ForaPrintingType { get; set; }
		int BaseAmounts { get; set; }
		string File { get; set; }
        bool Print { get; set; }
	}
}
