/*
 * Reports a deleted trigger as a serializable summary of its task together with an array of
 * trigger summaries.
 */
using System;

using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    /// <summary>
    /// Used explicitly to return information about a deleted trigger
    /// </summary>
    [Serializable()]
    public struct DeletedScheduledTriggerInfo
    {
        public ScheduledTaskInfo ScheduledTaskInfo;
        public ScheduledTriggerInfo[] ScheduledTriggerInfos;

        public DeletedScheduledTriggerInfo(ScheduledTaskInfo scheduledTaskInfo, ScheduledTriggerInfo[] scheduledTriggerInfos)
        {
            this.ScheduledTaskInfo = scheduledTaskInfo;
            this.ScheduledTriggerInfos = scheduledTriggerInfos;
        }

        /// <summary>
        /// Builds the task summary through ScheduledTaskInfo; the trigger array is kept by
        /// reference, not copied.
        /// </summary>
        public DeletedScheduledTriggerInfo(IScheduledTask scheduledTask, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new ScheduledTaskInfo(scheduledTask), scheduledTriggerInfos)
        { }
    }
}
