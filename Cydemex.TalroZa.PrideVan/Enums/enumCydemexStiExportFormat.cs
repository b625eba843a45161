/*
 * Formats are matched by number, so each member must keep its value. The explicit assignments Html
 * = 32, Ods = 30, Html5 = 36 and Json = 38 pin members whose implicit numbering would otherwise
 * differ.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
	/// <summary>
	/// Enum to specify StiDocument export format. This enum is a copy of Stimulsoft.Report.StiExportFormat
	/// </summary>
	public enum enumCydemexStiExportFormat
	{
		None,
		Pdf,
		Xps,
		HtmlTable,
		HtmlSpan,
		HtmlDiv,
		Rtf,
		RtfTable,
		RtfFrame,
		/// <summary>
		/// Each obsolete RtfModeN alias takes the value of the member it names, so both names map
		/// to the same number.
		/// </summary>
		[Obsolete("Please use StiExportFormat.RtfFrame")]
		RtfMode1 = RtfFrame,
		RtfWinWord,
		[Obsolete("Please use StiExportFormat.RtfWinWord")]
		RtfMode2 = RtfWinWord,
		RtfTabbedText,
		[Obsolete("Please use StiExportFormat.RtfTabbedText")]
		RtfMode3 = RtfTabbedText,
		Text,
		Excel,
		ExcelXml,
		Excel2007,
		Word2007,
		Xml,
		Csv,
		Dif,
		Sylk,
		ImageGif,
		ImageBmp,
		ImagePng,
		ImageTiff,
		ImageJpeg,
		ImagePcx,
		ImageEmf,
		Mht,
		Dbf,
		Html = 32,
		Ods = 30,
		Odt,
		Ppt2007,
		ImageSvg,
		ImageSvgz,
        Html5 = 36,
		Json = 38,
	}
}
