/*
 * Bundles a weekly trigger's settings with an array of scheduled trigger summaries into one
 * serializable value for when a weekly trigger is added.
 */
using System;

using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    /// <summary>
    /// Serves as an interface between scheduler and controller
    /// classes, used to add weekly triggers
    /// </summary>
    [Serializable()]
    public struct AddedTriggerWeeklyInfo
    {
        #region Instance fields

        public ScheduledTriggerInfo[] ScheduledTriggerInfo;
        public TriggerWeeklyInfo TriggerWeeklyInfo;

        #endregion

        #region Constructors

        public AddedTriggerWeeklyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, TriggerWeeklyInfo triggerWeeklyInfo)
        {
            // The array reference is stored as given, not copied, so the caller and this struct
            // share the same array.
            this.ScheduledTriggerInfo = scheduledTriggerInfo;
            this.TriggerWeeklyInfo = triggerWeeklyInfo;
        }

        /// <summary>
        /// Reads the trigger's weekly settings through TriggerWeeklyInfo(ITriggerWeekly), which
        /// takes its common settings, WeeksBetween and DaysInWeek at this moment.
        /// </summary>
        public AddedTriggerWeeklyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, ITriggerWeekly trigger)
            : this(scheduledTriggerInfo, new TriggerWeeklyInfo(trigger))
        { }

        #endregion
    }
}
