/*
 * Tracks failed attempts against a read-only maximum, with Reset and an IsValid check.
 */
namespace Cydemex.TalroZa.PrideVan.Common
{
    public interface ICaptchaSetting
    {
        int MaxNumFailedAttempts
        {
            get;
        }

        int FailedAttempts
        {
            get;
            set;
        }

        void Reset();
        bool IsValid();
        string ToString();
    }
}
