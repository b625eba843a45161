/*
 * Six process steps from Open to Ended, with default values 0 to 5.
 */
namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    public enum ProcessLogProcess
    {
        Open,
        Lock,
        Unlock,
        Close,
        CloseAccounting,
        Ended
    }
}
