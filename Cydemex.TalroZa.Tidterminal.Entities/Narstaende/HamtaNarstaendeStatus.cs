/*
 * Two-value outcome status; OK is zero, so it is the default.
 */
namespace Cydemex.TalroZa.Tidterminal.Entities.Narstaende
{
    public enum HamtaNarstaendeStatus
    {
        OK,
        EJ_OK
    }
}
