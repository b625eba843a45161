/*
 * Holds a weekly trigger's settings outside the trigger: a common part plus the weeks between runs
 * and the days in the week. It can be filled from a trigger, from common info with weekly
 * defaults, or through Default. WriteToTrigger copies every field back, so a caller reads the
 * settings, edits them and writes them to complete the round trip.
 */
using System;

using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    [Serializable()]
    public struct TriggerWeeklyInfo
    {
        #region Static members

        /// <summary>
        /// Builds a new value on each access, from TriggerCommonInfo.Default with the weekly
        /// defaults: 1 week between runs and all days of the week.
        /// </summary>
        public static TriggerWeeklyInfo Default => new TriggerWeeklyInfo(TriggerCommonInfo.Default);

        #endregion

        #region Instance properties / fields

        public TriggerCommonInfo CommonInfo;
        public ScheduledDaysInWeek DaysInWeek;
        public Int32 WeeksBetween;

        #endregion

        #region Constructors

        public TriggerWeeklyInfo(ITriggerWeekly trigger)
        {
            this.CommonInfo = new TriggerCommonInfo(trigger);
            this.WeeksBetween = trigger.WeeksBetween;
            this.DaysInWeek = trigger.DaysInWeek;
        }

        public TriggerWeeklyInfo(TriggerCommonInfo commonInfo)
        {
            // specify the common info
            this.CommonInfo = commonInfo;

            // initialize the rest of the properties to their corresponding default values
            this.WeeksBetween = TriggerWeeklyConstants.DefaultWeeksBetween;
            this.DaysInWeek = TriggerWeeklyConstants.DefaultDaysInWeek;
        }

        #endregion

        #region Methods

        public void WriteToTrigger(ITriggerWeekly trigger)
        {
            // write the common values
            this.CommonInfo.WriteToTrigger(trigger);

            // write the extra properties since we are working with an 
            // extended trigger
            trigger.WeeksBetween = this.WeeksBetween;
            // The common values are written first, then the two weekly fields. The trigger is
            // changed in place, and no values are checked here, so a WeeksBetween of 0 passes
            // straight through.
            trigger.DaysInWeek = this.DaysInWeek;
        }

        #endregion
    }
}
