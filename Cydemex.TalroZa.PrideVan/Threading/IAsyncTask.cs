using Cydemex.TalroZa.PrideVan.Enums;
using System;
namespace Cydemex.TalroZa.PrideVan.Threading
{
    public enum QueueType
    {
        /// <summary>
        /// Only the first two members have explicit values, 0 and 1; WindowOperation and SystemTask
        /// take 2 and 3 implicitly.
        /// </summary>
        MemoryIntensive = 0,
        SQLIntensiveNotMemoryIntensive = 1, // FULL SQl but not memory intensive
        /// <summary>
        /// For operations that uses application/robot/WndwOperation and are intensive
        /// </summary>
        WindowOperation, //Job based on application and that is more intensive than say 4-5 sql operations alone.
        /// <summary>
        /// Inserting a member above this one shifts its implicit value, so new members belong at
        /// the end to keep stored or compared numbers stable.
        /// </summary>
        SystemTask
    }

    public interface IAsyncTask
    {
        string QueueKeyPart { get; }
        /// <summary>
        /// Starts the Async Task to be run when it fits inside the limits that are set.
        /// </summary>
        /// <returns>The unique Id for this task</returns>
        Guid Start();
        /// <summary>
        /// Forces the Async Task to be aborted. 
        /// </summary>
        void Abort();
        /// <summary>
        /// Blocks the calling thread until a thread terminates.
        /// </summary>
        /// <returns>true if the thread has been terminated; false if the thread has not terminated after the amount of time specified.</returns>
        bool Join();
        /// <summary>
        /// Gets the queue.
        /// </summary>
        /// <returns></returns>
        QueueType GetQueue();
        /// <summary>
        /// Gets the status of the Async Task
        /// </summary>
        EnumAsyncTaskStatus Status { get; }
        /// <summary>
        /// Gets the Guid
        /// </summary>
        /// <returns></returns>
        Guid UniqueId();
        /// <summary>
        /// Gets or sets the progress of a running Async Task
        /// </summary>
        string ProgressText { get; set; }
        /// <summary>
        /// Gets the error (exception)
        /// </summary>
        Exception Error { get; }
        /// <summary>
        /// Three separate flags next to Status; this interface does not tie them to each other.
        /// </summary>
        bool IsRunning { get; }
        bool IsCompleted { get; }
        bool IsStarted { get; }
    }
}
