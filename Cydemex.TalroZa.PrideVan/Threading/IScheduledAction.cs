/*
 * Declares a settable Critical flag and an int Sequence.
 */
namespace Cydemex.TalroZa.PrideVan.Threading
{
    public interface IScheduledAction
    {
        bool Critical { get; set; }
        int Sequence { get; set; }
    }
}
