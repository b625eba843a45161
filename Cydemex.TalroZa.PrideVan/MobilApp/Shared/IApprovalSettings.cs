/*
 * Approval settings of an int PaymentGroup plus string PaymentPeriod and EmployGroup.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IApprovalSettings
    {
        int PaymentGroup { get; set; }
        string PaymentPeriod { get; set; }
        string EmployGroup { get; set; }
    }
}
