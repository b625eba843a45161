using System;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
    /// <summary>
    /// Defaults for new monthly triggers; static readonly, so a changed value reaches callers
    /// without recompiling them.
    /// </summary>
    public struct TriggerMonthlyConstants
    {
        // specifies the default value for an unspecified day of month
        public static readonly Int32 DefaultDayOfMonth = 1; // 1st of every month

        // specifies the default value for the occurance of a day
        public static readonly ScheduledOccurranceOfDay DefaultOccurranceOfDay = ScheduledOccurranceOfDay.First;

        // specifies the default value for a day in a week
        public static readonly DayOfWeek DefaultDayInWeek = DayOfWeek.Monday;

        // specifies the default value for months in a year a trigger will execute
        public static readonly ScheduledMonthsOfYear DefaultMonthsOfYear = ScheduledMonthsOfYear.AllMonths; // all months
    }


    // used to store information about a trigger's next
    // run time and the calculated run time's start date
    [Serializable()]
    public class NextRunInfo
    {
        /// <summary>
        /// Both values are nullable, so readers must handle a missing time or start date.
        /// </summary>
        public DateTime? CalculatedTime;
        public DateTime? StartDate;
    }
}
