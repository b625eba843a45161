/*
 * Declares a scheduled task's settings, read-only run state and trigger handling. Typed Add
 * methods create daily, monthly, once and weekly triggers, and GetTriggers returns either all
 * triggers or those of one TriggerKind. Save, Delete, TryStart and RollbackStart act on the task
 * as a whole.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using System;

namespace Cydemex.TalroZa.PrideVan.Threading
{
    public interface IScheduledTask
    {
        string DisplayName { get; set; }
        bool Enabled { get; set; }
        bool InformationReportedToLog { get; set; }
        bool IsNew { get; }
        bool IsOperational { get; }
        bool IsRunning { get; }
        /// <summary>
        /// Nullable DateTime, so readers must handle the case with no value.
        /// </summary>
        DateTime? LastRunEnd { get; }
        DateTime? LastRunStart { get; }
        NextRunInfo NextRun { get; }
        bool RunAtStartup { get; set; }
        object SyncObject { get; }
        int? TaskID { get; }
        string WindowsPassword { get; set; }
        string WindowsUser { get; set; }
        ITriggerDaily AddTriggerDaily();
        ITriggerMonthly AddTriggerMonthly();
        ITriggerOnce AddTriggerOnce();
        ITriggerWeekly AddTriggerWeekly();
        void CalculateNextRun();
        void Delete();
        bool HaveTriggers();
        ITrigger[] GetTriggers();
        ITrigger[] GetTriggers(TriggerKind kind);
        /// <summary>
        /// Takes the current time as an argument, so the caller decides which clock the decision is
        /// based on.
        /// </summary>
        bool ShouldStart(DateTime now);
        void NullStartEndTimes();
        void RemoveOrphanedTriggers();
        void Save();
        void TryStart();
        void RollbackStart(Exception ex, EnumDistributionSteps step);
        ICydemexStateLegacy CreateApplication();
    }
}
