/*
 * Moves a daily trigger's settings between ITriggerDaily and serializable structs.
 * TriggerDailyInfo holds the common trigger fields plus DaysBetween. It is built either from a
 * live trigger or from TriggerCommonInfo with the default DaysBetween. WriteToTrigger pushes both
 * parts back. CombinedTriggerDailyInfo pairs it with a CombinedScheduledTriggerInfo taken from the
 * same trigger, and AddedTriggerDailyInfo pairs it with an array of ScheduledTriggerInfo.
 */
using System;
using Cydemex.TalroZa.PrideVan;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Holds a scheduled daily trigger, if available.
    /// </summary>
    [Serializable()]
    public struct TriggerDailyInfo
    {
        public TriggerCommonInfo CommonInfo;
        public int DaysBetween;

        /// <summary>
        /// Built from TriggerCommonInfo.Default, so TriggerID is 0 instead of a trigger's Id, and
        /// DaysBetween takes the daily default.
        /// </summary>
        public static TriggerDailyInfo Default
        {
            get { return new TriggerDailyInfo(TriggerCommonInfo.Default); }
        }
        public TriggerDailyInfo(ITriggerDaily trigger)
        {
            CommonInfo = new TriggerCommonInfo(trigger);
            DaysBetween = trigger.DaysBetween;
        }
        /// <summary>
        /// Only the common fields come from the argument; DaysBetween is always reset to
        /// TriggerDailyConstants.DefaultDaysBetween.
        /// </summary>
        public TriggerDailyInfo(TriggerCommonInfo commonInfo)
        {
            CommonInfo = commonInfo;
            DaysBetween = TriggerDailyConstants.DefaultDaysBetween;
        }

        /// <summary>
        /// Writes the common fields first, then DaysBetween. TriggerID is never written, so the
        /// target keeps its own Id.
        /// </summary>
        public void WriteToTrigger(ITriggerDaily trigger)
        {
            CommonInfo.WriteToTrigger(trigger);
            trigger.DaysBetween = DaysBetween;
        }
    }

    /// <summary>
    /// Holds a scheduled trigger and a daily trigger.
    /// </summary>
    [Serializable()]
    public struct CombinedTriggerDailyInfo
    {
        public CombinedScheduledTriggerInfo CombinedScheduledTriggerInfo;
        public TriggerDailyInfo TriggerDailyInfo;
        public CombinedTriggerDailyInfo(CombinedScheduledTriggerInfo combinedScheduledTriggerInfo, TriggerDailyInfo triggerDailyInfo)
        {
            CombinedScheduledTriggerInfo = combinedScheduledTriggerInfo;
            TriggerDailyInfo = triggerDailyInfo;
        }

        /// <summary>
        /// Both halves read the same trigger. scheduledTriggerInfos is handed on to the
        /// CombinedScheduledTriggerInfo constructor.
        /// </summary>
        public CombinedTriggerDailyInfo(ITriggerDaily trigger, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new CombinedScheduledTriggerInfo(trigger, scheduledTriggerInfos), new TriggerDailyInfo(trigger))
        {
        }
    }

    /// <summary>
    /// Holds a new scheduled trigger id and a daily trigger.
    /// </summary>
    [Serializable()]
    public struct AddedTriggerDailyInfo
    {
        public ScheduledTriggerInfo[] ScheduledTriggerInfo;
        public TriggerDailyInfo TriggerDailyInfo;

        public AddedTriggerDailyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, TriggerDailyInfo triggerDailyInfo)
        {
            ScheduledTriggerInfo = scheduledTriggerInfo;
            TriggerDailyInfo = triggerDailyInfo;
        }

        public AddedTriggerDailyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, ITriggerDaily trigger)
            : this(scheduledTriggerInfo, new TriggerDailyInfo( trigger))
        { }

    }
}
