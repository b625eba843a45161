/*
 * Exposes to COM, under a fixed GUID, the settings of a print run for one year: four separate Ku
 * flags, a LessThen100 flag, a PrintingType selection, an include-printed flag, a printer flag, a
 * heading string and two TalroZa flags.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("0D25A05A-0918-4F43-B749-6957A7DB0D38")]
	public interface IPrintKuSettings
	{
		int Year { get; set; }
		bool Ku10 { get; set; }
		bool Ku13 { get; set; }
		bool Ku14 { get; set; }
		bool Ku25 { get; set; }
		bool LessThen100 { get; set; }
		/// <summary>
		/// PrintingSelection holds exactly one of KuAndSummary, OnlySummary or OnlyKu, while the Ku
		/// flags above can be combined freely.
		/// </summary>
		PrintingType PrintingSelection { get; set; }
        bool IncludePrinted { get; set; }
        bool SendToPrinter { get; set; }
        string Heading { get; set; }
        bool TalroZa { get; set; }
        bool TalroZaWebb { get; set; }
	}
}
