/*
 * Moves a monthly trigger's settings between ITriggerMonthly and serializable structs.
 * TriggerMonthlyInfo holds the common fields plus day of month, occurrence of day, weekday and
 * months of year. It is built either from a live trigger or from TriggerCommonInfo with the
 * TriggerMonthlyConstants defaults. WriteToTrigger copies all of them back.
 * CombinedTriggerMonthlyInfo pairs it with a CombinedScheduledTriggerInfo taken from the same
 * trigger, and AddedTriggerMonthlyInfo pairs it with an array of ScheduledTriggerInfo.
 */
using System;
using Cydemex.TalroZa.PrideVan;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Holds a scheduled monthly trigger, if available.
    /// </summary>
    [Serializable()]
    public struct TriggerMonthlyInfo
    {
        public TriggerCommonInfo CommonInfo;
        public DayOfWeek DayInWeek;
        public int DayOfMonth;

        public static readonly int DefaultDayOfMonth;
        public ScheduledMonthsOfYear MonthsOfYear;
        public ScheduledOccurranceOfDay OccurranceOfDay;
        public static TriggerMonthlyInfo Default
        {
            get { return new TriggerMonthlyInfo(TriggerCommonInfo.Default); }
        }

        /// <summary>
        /// The two selection methods switch DayOfMonth between a chosen day and 0. For example,
        /// DayOfMonthSelected(15) stores 15, and OccurranceOfDaySelected then stores 0, which
        /// WriteToTrigger passes on. Because this is a struct, calling either method on a copy,
        /// such as a value read from a property, changes only that copy.
        /// </summary>
        public void DayOfMonthSelected(int dayOfMonth)
        {
            DayOfMonth = dayOfMonth;
        }
        /// <summary>
        /// Only DayOfMonth changes here; OccurranceOfDay and DayInWeek keep whatever they already
        /// held.
        /// </summary>
        public void OccurranceOfDaySelected()
        {
            DayOfMonth = 0;
        }
        public TriggerMonthlyInfo(ITriggerMonthly trigger)
        {
            CommonInfo = new TriggerCommonInfo(trigger);
            DayOfMonth = trigger.DayOfMonth;
            OccurranceOfDay = trigger.OccurranceOfDay;
            DayInWeek = trigger.DayInWeek;
            MonthsOfYear = trigger.MonthsOfYear;
        }
        /// <summary>
        /// All four monthly fields come from TriggerMonthlyConstants, and only the common part
        /// comes from the argument.
        /// </summary>
        public TriggerMonthlyInfo(TriggerCommonInfo commonInfo)
        {
            CommonInfo = commonInfo;
            DayOfMonth = TriggerMonthlyConstants.DefaultDayOfMonth;
            OccurranceOfDay = TriggerMonthlyConstants.DefaultOccurranceOfDay;
            DayInWeek = TriggerMonthlyConstants.DefaultDayInWeek;
            MonthsOfYear = TriggerMonthlyConstants.DefaultMonthsOfYear;
        }

        /// <summary>
        /// Writes the common fields first and then every monthly field. TriggerID is not written,
        /// so the target keeps its Id.
        /// </summary>
        public void WriteToTrigger(ITriggerMonthly trigger)
        {
            CommonInfo.WriteToTrigger(trigger);
            trigger.DayOfMonth = DayOfMonth;
            trigger.OccurranceOfDay = OccurranceOfDay;
            trigger.DayInWeek = DayInWeek;
            trigger.MonthsOfYear = MonthsOfYear;
        }
    }

    /// <summary>
    /// Holds a scheduled trigger and a monthly trigger.
    /// </summary>
    [Serializable()]
    public struct CombinedTriggerMonthlyInfo
    {
        public CombinedScheduledTriggerInfo CombinedScheduledTriggerInfo;
        public TriggerMonthlyInfo TriggerMonthlyInfo;
        public CombinedTriggerMonthlyInfo(CombinedScheduledTriggerInfo combinedScheduledTriggerInfo, TriggerMonthlyInfo triggerMonthlyInfo)
        {
            CombinedScheduledTriggerInfo = combinedScheduledTriggerInfo;
            TriggerMonthlyInfo = triggerMonthlyInfo;
        }

        /// <summary>
        /// Both halves read the same trigger. scheduledTriggerInfos is handed on to the
        /// CombinedScheduledTriggerInfo constructor.
        /// </summary>
        public CombinedTriggerMonthlyInfo(ITriggerMonthly trigger, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new CombinedScheduledTriggerInfo(trigger, scheduledTriggerInfos), new TriggerMonthlyInfo(trigger))
        { }
    }

    /// <summary>
    /// Holds a new scheduled trigger id and a monthly trigger.
    /// </summary>
    [Serializable()]
    public struct AddedTriggerMonthlyInfo
    {
        public ScheduledTriggerInfo[] ScheduledTriggerInfo;
        public TriggerMonthlyInfo TriggerMonthlyInfo;

        public AddedTriggerMonthlyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, TriggerMonthlyInfo triggerMonthlyInfo)
        {
            ScheduledTriggerInfo = scheduledTriggerInfo;
            TriggerMonthlyInfo = triggerMonthlyInfo;
        }

        public AddedTriggerMonthlyInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, ITriggerMonthly trigger)
            : this(scheduledTriggerInfo, new TriggerMonthlyInfo(trigger))
        { }
    }
}
