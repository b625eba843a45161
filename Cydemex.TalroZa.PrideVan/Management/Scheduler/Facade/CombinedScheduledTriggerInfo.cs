/*
 * Packs a trigger's owning task, the trigger itself and a list of trigger summaries into one
 * serializable value. The constructors are internal, so only this assembly creates it, and the
 * ITrigger overload builds both summaries from the live trigger.
 */
using System;

using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    [Serializable]
    public struct CombinedScheduledTriggerInfo
    {
        public ScheduledTaskInfo ScheduledTaskInfo;
        public ScheduledTriggerInfo ScheduledTriggerInfo;
        public ScheduledTriggerInfo[] ScheduledTriggerInfos;

        internal CombinedScheduledTriggerInfo(ScheduledTaskInfo scheduledTaskInfo,
            ScheduledTriggerInfo scheduledTriggerInfo, ScheduledTriggerInfo[] scheduledTriggerInfos)
        {
            this.ScheduledTaskInfo = scheduledTaskInfo;
            this.ScheduledTriggerInfo = scheduledTriggerInfo;
            this.ScheduledTriggerInfos = scheduledTriggerInfos;
        }

        /// <summary>
        /// Reads trigger.ScheduledTask and runs ScheduledTriggerInfo(trigger), which also computes
        /// the next run, so both summaries reflect the trigger at call time; a null trigger throws
        /// NullReferenceException.
        /// </summary>
        internal CombinedScheduledTriggerInfo(ITrigger trigger, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new ScheduledTaskInfo(trigger.ScheduledTask), new ScheduledTriggerInfo(trigger), scheduledTriggerInfos)
        { }
    }
}
