/*
 * Async task state; Completed is 0, so a default value reads as Completed.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumAsyncTaskStatus
    {
        Completed = 0,
        Queued = 1,
        Running = 2
    }
}
