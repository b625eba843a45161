/*
 * COM-visible monthly tax report settings: a settable accounting and payment year and month, a
 * regional support switch, a file name and a printer flag, together with read-only percentages and
 * period start and end dates.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("F1472F01-371E-4A5A-9992-922EACF2BF9B")]
    public interface IMonthlyTaxReportSettings
    {
        int AccountingYear { get; set; }

        int AccountingMonth { get; set; }

        int PaymentYear { get; set; }

        int PaymentMonth { get; set; }

        bool RegionalSupport { get; set; }

        string File { get; set; }

        bool Printer { get; set; }

        /// <summary>
        /// This and the next three percentages are read-only, and each pairs with a Maximal
        /// counterpart.
        /// </summary>
        double RegionalSupportPercent { get; }

        double MaximalRegionalSupportPercent { get; }

        double ScientistPercent { get; }

        double MaximalScientistPercent { get; }

        DateTime AccountingPeriodStart { get; }

        DateTime AccountingPeriodEnd { get; }

        DateTime PaymentPeriodStart { get; }

        DateTime PaymentPeriodEnd { get; }
    }
}
