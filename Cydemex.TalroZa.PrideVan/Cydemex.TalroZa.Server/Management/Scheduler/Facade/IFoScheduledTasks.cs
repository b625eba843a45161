using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Provide access to scheduled tasks
    /// </summary>
    public interface IFoScheduledTasks
    {
        /// <summary>
        /// Get a fo object for a specific scheduled task.
        /// </summary>
        /// <param name="id">The id of the scheduled task.</param>
        /// <returns>The fo object.</returns>
        IFoScheduledTask GetFoScheduledTask(int id);

        /// <summary>
        /// Get a list of all scheduled tasks.
        /// </summary>
        /// <returns>A list of all scheduled tasks.</returns>
        ScheduledTaskInfo[] GetScheduledTasks();
    }
}
