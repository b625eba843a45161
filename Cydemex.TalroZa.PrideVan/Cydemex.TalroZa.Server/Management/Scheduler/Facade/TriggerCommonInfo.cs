using System;
using Cydemex.TalroZa.PrideVan;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Holds all common information about a trigger. Some properties may not be available (e.g when the original trigger is null
    /// and the struct itself is used to create a trigger.)
    /// </summary>
    [Serializable()]
    public struct TriggerCommonInfo
    {
        /// <summary>
        /// This default is shared by every trigger kind. The daily, monthly and once defaults all
        /// start from the TriggerOnceConstants values.
        /// </summary>
        public static TriggerCommonInfo Default
        {
            get
            {
                return new TriggerCommonInfo(TriggerOnceConstants.DefaultDisplayName, TriggerOnceConstants.DefaultEnabled,
                    TriggerOnceConstants.DefaultStartDate, TriggerOnceConstants.DefaultStartTime, TriggerOnceConstants.DefaultEndDate);
            }
        }

        /// <summary>
        /// To be used by the monthly, daily and once versions so that we get a prepopulation of the fields.
        /// </summary>
        /// <param name="trigger"></param>
        internal TriggerCommonInfo(ITrigger trigger)
        {
            TriggerID = trigger.Id;
            DisplayName = trigger.DisplayName;
            Enabled = trigger.Enabled;
            StartDate = trigger.StartDate;
            StartTime = trigger.StartTime;
            EndDate = trigger.EndDate;
        }

        public TriggerCommonInfo(string displayName, bool enabled, DateTime startDate, TimeSpan startTime, DateTime? endDate)
        {
            // 0 is used for a trigger built from plain values; only the ITrigger constructor takes
            // a real Id.
            TriggerID = 0;
            DisplayName = displayName;
            Enabled = enabled;
            StartDate = startDate;
            StartTime = startTime;
            EndDate = endDate;
        }

        public string DisplayName;
        public bool Enabled;
        /// <summary>
        /// EndDate is nullable, while StartDate and StartTime always carry a value.
        /// </summary>
        public DateTime? EndDate;
        public DateTime StartDate;
        public TimeSpan StartTime;
        public int? TriggerID;
        /// <summary>
        /// TriggerID is not written, so the target trigger keeps its own Id.
        /// </summary>
        internal void WriteToTrigger(ITrigger trigger)
        {
            trigger.DisplayName = DisplayName;
            trigger.Enabled = Enabled;
            trigger.StartDate = StartDate;
            trigger.StartTime = StartTime;
            trigger.EndDate = EndDate;
        }
    }

}
