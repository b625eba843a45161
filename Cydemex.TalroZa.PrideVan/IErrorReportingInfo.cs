/*
 * Declares three settable error-reporting values: two flags and a customer id string.
 */
namespace Cydemex.TalroZa.PrideVan {
    public interface IErrorReportingInfo {
        bool CydemexTester { get; set; }
        string CustomerID { get; set; }
        bool ReportErrorToCydemex { get; set; }
    }
}
