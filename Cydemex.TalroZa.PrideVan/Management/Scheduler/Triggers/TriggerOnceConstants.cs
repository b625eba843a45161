using System;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
    /// <summary>
    /// DefaultStartDate is evaluated again on each read, giving today's local date at midnight; 540
    /// minutes / 60 = 9 hours after midnight.
    /// </summary>
    public struct TriggerOnceConstants
    {
        // specifies the default start date
        public static DateTime DefaultStartDate => DateTime.Now.Date;

        // specifies the default visual display name for new triggers
        public static readonly string DefaultDisplayName = "Ej namngivet schema";

        // specifies the default enabled status value for new triggers
        public static readonly Boolean DefaultEnabled = true;

        // specifies the default start time value for new triggers
        public static readonly TimeSpan DefaultStartTime = TimeSpan.FromMinutes(540); // 9 AM

        // specifies the default end date for new triggers, null indicates no end date
        public static readonly DateTime? DefaultEndDate = null;
    }
}
