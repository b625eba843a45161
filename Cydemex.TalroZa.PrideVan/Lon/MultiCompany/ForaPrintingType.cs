/*
 * COM-visible print choice with values 0 to 2; SalaryAndFinalData is its own value, not a bit
 * combination of the other two.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("6A8D6C65-C00C-43CC-9DCC-4DEAF14C4F23")]
    public enum ForaPrintingType
    {
        SalaryDataForWorkers = 0,
        FinalData,
        SalaryAndFinalData
    }
}
