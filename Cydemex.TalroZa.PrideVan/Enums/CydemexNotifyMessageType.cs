/*
 * Two notification message kinds; External is 0 and therefore the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum CydemexNotifyMessageType
    {
        External,
        Failed
    }
}
