/*
 * Adds a trigger's weekly-specific settings to the combined task-and-trigger snapshot. The caller
 * gets the task, the trigger summary, the trigger list and the weekly fields in one serializable
 * value.
 */
using System;

using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    [Serializable]
    public struct CombinedTriggerWeeklyInfo
    {
        #region Instance fields

        public CombinedScheduledTriggerInfo CombinedScheduledTriggerInfo;
        public TriggerWeeklyInfo TriggerWeeklyInfo;

        #endregion

        #region Constructors

        public CombinedTriggerWeeklyInfo(CombinedScheduledTriggerInfo combinedScheduledTriggerInfo, 
            TriggerWeeklyInfo triggerWeeklyInfo)
        {
            this.CombinedScheduledTriggerInfo = combinedScheduledTriggerInfo;
            this.TriggerWeeklyInfo = triggerWeeklyInfo;
        }

        /// <summary>
        /// Reads the same trigger twice: once as ITrigger for the task and summary data, and once
        /// as ITriggerWeekly for the common and weekly settings, both at construction time.
        /// </summary>
        public CombinedTriggerWeeklyInfo(ITriggerWeekly trigger, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new CombinedScheduledTriggerInfo(trigger, scheduledTriggerInfos), new TriggerWeeklyInfo(trigger))
        { }
            
        #endregion
    }
}
