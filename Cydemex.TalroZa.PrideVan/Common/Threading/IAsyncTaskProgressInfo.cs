/*
 * Background task handle: status text, an abort call, and a progress info getter.
 */
namespace Cydemex.TalroZa.PrideVan.Common.Threading
{
    public interface IAsyncTaskProgressInfo
    {
        void AbortAsyncTask();
        string Text { get; }
        IAsyncTaskProgressInfo GetAsyncTaskProgressInfo();
    }
}
