/*
 * Two log kinds, Error as 0 and Warning as 1.
 */
namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    public enum ProcessLogType
    {
        Error,
        Warning
    }
}
