/*
 * COM-visible payslip options, all read-only and all booleans except PublishHeading: two vacation
 * switches, three publish targets and a printer flag.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("C4BB7EA4-EC85-4D9A-9070-104440417057")]
    public interface IPayslipSettings
    {
        bool HourVacation { get; }

        bool AgreementVacation { get; }

        string PublishHeading { get; }

        bool PublishToKivra { get; }

        bool PublishToWeb { get; }

        bool PublishToMobile { get; }

        bool Printer { get; }
    }
}
