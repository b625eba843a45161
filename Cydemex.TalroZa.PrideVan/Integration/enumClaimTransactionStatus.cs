/*
 * COM-visible claim transaction states with explicit values 0 to 3, from Approved to Canceled.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true), Guid("6666DF6C-80A2-43E5-903E-6C0801CC199E")]
    public enum enumClaimTransactionStatus
    {
        Approved = 0,
        InPayRoll = 1,
        PayedOut = 2,
        Canceled = 3
    }
}
