/*
 * Takes a serializable snapshot of a trigger's id, display name, kind, enabled flag and start date
 * and time, plus its next run computed when the snapshot is made. ToString returns the display
 * name, so list and combo controls bound to these values show trigger names.
 */
using System;

using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;


namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    [Serializable()]
    public struct ScheduledTriggerInfo
    {
        #region Instance properties / fields

        public Nullable<Int32> Id;
        public String DisplayName;
        public TriggerKind Kind;
        public Boolean Enabled;
        public DateTime StartDate;
        public TimeSpan StartTime;
        public NextRunInfo NextRun;

        #endregion

        #region Constructors

        public ScheduledTriggerInfo(ITrigger trigger)
        {
            this.Id = trigger.Id;
            this.DisplayName = trigger.DisplayName;
            this.Kind = trigger.TriggerKind;
            this.Enabled = trigger.Enabled;
            this.StartDate = trigger.StartDate;
            this.StartTime = trigger.StartTime;

            // Computed once here and never recalculated, so it goes stale as time passes.
            // NextRunInfo is a class, so copies of this struct share one instance.
            this.NextRun = trigger.CalculateNextRun();
        }

        #endregion

        #region Overrided system methods

        /// <summary>
        /// Displays the trigger name in a ListBox / ComboBox
        /// </summary>
        public override String ToString()
        {
            // Returns null when DisplayName is null.
            return this.DisplayName;
        }

        #endregion
    }
}
