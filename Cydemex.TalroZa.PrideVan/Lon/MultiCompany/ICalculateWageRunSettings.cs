/*
 * COM-visible wage-run calculation options; ClearPreviousProcess and AGIOnly are read-only, while
 * the order of operation and its use flag can be set.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("7283B53C-9381-4F9F-8C4C-6EAECB218320")]
    public interface ICalculateWageRunSettings
    {
        bool ClearPreviousProcess { get; }

        bool UseOrderOfOperation { get; set; }

        string OrderOfOperation { get; set; }

        bool AGIOnly { get; }

        bool CalculateCoincidentalVacation { get; set; }
    }
}
