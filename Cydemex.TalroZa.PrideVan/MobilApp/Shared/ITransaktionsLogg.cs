/*
 * Pairs an int lopnrtransaktionslogg, a message string and a bool success, all read-write.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ITransaktionsLogg
    {
        int lopnrtransaktionslogg { get; set; }

        string message { get; set; }

        bool success { get; set; }
    }
}
