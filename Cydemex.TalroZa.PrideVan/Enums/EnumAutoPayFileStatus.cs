/*
 * AutoPay file states, each above None on its own bit, so they combine with OR; for example
 * Warning | Signed is 4 + 32 = 36.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumAutoPayFileStatus
    {
        None = 0,
        Ok = 1,
        Redirect = 2,
        Warning = 4,
        Error = 8,

        WaitingToBeSigned = 16,
        Signed = 32,

        SentToBank = 64,
        ReceivedByBank = 128,
        AcceptedByBank = 256,
        
        SendingToBank = 512,

        Approved = 1024,
        Rejected = 2048,
        Completed = 4096,

        Canceled = 8192


    }
}
