/*
 * Declares three read-write string properties, datum, status and tid, so each is carried as text.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ITidStamplingTrans
    {
        string datum { get; set; }

        string status { get; set; }

        string tid { get; set; }
    }
}
