using System;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
    /// <summary>
    /// Read by TriggerWeeklyInfo(TriggerCommonInfo), and so also by TriggerWeeklyInfo.Default.
    /// </summary>
    public struct TriggerWeeklyConstants
    {
        // specifies the default value for weeks between executions
        public static readonly Int32 DefaultWeeksBetween = 1; // every week

        // specifies the default value for days in week
        public static readonly ScheduledDaysInWeek DefaultDaysInWeek = ScheduledDaysInWeek.AllDays; // all days
    }
}
