using System;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
    /// <summary>
    /// static readonly rather than const, so other assemblies read the value at run time.
    /// </summary>
    public struct TriggerDailyConstants
    {
        // specifies the default value for days between executions
        public static readonly Int32 DefaultDaysBetween = 1; // every day
    }
}
