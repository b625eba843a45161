/*
 * COM-visible accounting report options: a numeric file type and two file names, then boolean
 * switches named after company, payment group, period, dates and journal number, plus Printer and
 * AGIRound.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("D2E2DFBF-A4F7-465E-AA82-3E257C2E15AD")]
    public interface IAccountingReportSettings
    {
        int SelectedFileTypeNb { get; set; }

        string BFLFilename { get; set; }

        string Filename { get; set; }

        bool CompanyNb { get; set; }

        bool CompanyName { get; set; }

        bool PaymentGroup { get; set; }

        bool PeriodType { get; set; }

        bool Period { get; set; }

        bool PaymentDate { get; set; }

        bool JournalNb { get; set; }

        bool Date { get; set; }

        bool Time { get; set; }

        bool Printer { get; set; }

        bool AGIRound { get; set; }
    }
}
