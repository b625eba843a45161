/*
 * Distribution steps numbered implicitly from Queued at 0; Fail, Empty and Canceled follow
 * Finnished.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumDistributionSteps
    {
        Queued,
        Processing,
        Loading,
        Rendering,
        Archiving,
        Emailing,
        Printing,
        Disk,
        Exporting,
        Finnished,
        Fail,
        Empty,
        Canceled
    }
}
