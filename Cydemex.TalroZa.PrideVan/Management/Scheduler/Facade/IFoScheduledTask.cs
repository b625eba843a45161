/*
 * Facade over one scheduled task and its triggers. TaskID is nullable while DistributionID is not.
 * Each of the four trigger kinds (once, daily, weekly, monthly) has its own Add, Get and Save
 * members, each with its own info type, while deletion goes through one member selected by
 * TriggerKind.
 */
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;

namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade
{
    public interface IFoScheduledTask
    {
        int? TaskID { get; }
        int DistributionID { get; }

        AddedTriggerDailyInfo AddTriggerDaily(TriggerDailyInfo info);
        AddedTriggerMonthlyInfo AddTriggerMonthly(TriggerMonthlyInfo info);
        AddedTriggerOnceInfo AddTriggerOnce(TriggerOnceInfo info);
        AddedTriggerWeeklyInfo AddTriggerWeekly(TriggerWeeklyInfo info);
        /// <summary>
        /// TriggerKind is a flags enum with Once 1, Daily 2, Weekly 4 and Monthly 8; AllKinds is
        /// their combination, 15. The trigger id is nullable here as in the Get members.
        /// </summary>
        DeletedScheduledTriggerInfo DeleteTrigger(TriggerKind kind, int? id);
        /// <summary>
        /// The return type is nullable, so a task may have no info to return.
        /// </summary>
        ScheduledTaskInfo? GetScheduledTaskInfo();
        ScheduledTriggerInfo[] GetScheduledTriggers();
        TriggerDailyInfo GetTriggerDailyInfo(int? id);
        TriggerMonthlyInfo GetTriggerMonthlyInfo(int? id);
        TriggerOnceInfo GetTriggerOnceInfo(int? id);
        TriggerWeeklyInfo GetTriggerWeeklyInfo(int? id);
        /// <summary>
        /// saveUserAndPassword is a separate flag passed with info, so user and password saving is
        /// chosen per call.
        /// </summary>
        ScheduledTaskInfo SaveScheduledTask(ScheduledTaskInfo info, bool saveUserAndPassword);
        CombinedTriggerDailyInfo SaveTriggerDaily(TriggerDailyInfo info);
        CombinedTriggerMonthlyInfo SaveTriggerMonthly(TriggerMonthlyInfo info);
        CombinedTriggerOnceInfo SaveTriggerOnce(TriggerOnceInfo info);
        CombinedTriggerWeeklyInfo SaveTriggerWeekly(TriggerWeeklyInfo info);
        /// <summary>
        /// Lets callers ask whether any trigger exists without loading the full trigger array.
        /// </summary>
        bool HaveTriggers();
    }
}
