/*
 * Moves a one-time trigger's settings between ITriggerOnce and serializable structs.
 * TriggerOnceInfo holds only the common trigger fields. It is built either from a live trigger or
 * from given common info, and WriteToTrigger copies them back. CombinedTriggerOnceInfo pairs it
 * with a CombinedScheduledTriggerInfo made from the same trigger. AddedTriggerOnceInfo pairs it
 * with an array of ScheduledTriggerInfo.
 */
using System;
using Cydemex.TalroZa.PrideVan;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Holds a scheduled once trigger, if available.
    /// </summary>
    [Serializable()]
    public struct TriggerOnceInfo
    {
        public TriggerCommonInfo CommonInfo;

        /// <summary>
        /// Built from TriggerCommonInfo.Default, so TriggerID is 0 instead of a trigger's Id.
        /// </summary>
        public static TriggerOnceInfo Default
        {
            get { return new TriggerOnceInfo(TriggerCommonInfo.Default); }
        }

        public TriggerOnceInfo(ITriggerOnce trigger)
        {
            CommonInfo = new TriggerCommonInfo(trigger);
        }
        public TriggerOnceInfo(TriggerCommonInfo commonInfo)
        {
            CommonInfo = commonInfo;
        }

        /// <summary>
        /// Only the common fields are written, and TriggerID is not among them, so the target keeps
        /// its own Id.
        /// </summary>
        public void WriteToTrigger(ITriggerOnce trigger)
        {
            CommonInfo.WriteToTrigger(trigger);
        }
    }

    /// <summary>
    /// Holds a scheduled trigger and an once trigger.
    /// </summary>
    [Serializable()]
    public struct CombinedTriggerOnceInfo
    {
        public CombinedScheduledTriggerInfo CombinedScheduledTriggerInfo;
        public TriggerOnceInfo TriggerOnceInfo;
        public CombinedTriggerOnceInfo(CombinedScheduledTriggerInfo combinedScheduledTriggerInfo, TriggerOnceInfo triggerOnceInfo)
        {
            CombinedScheduledTriggerInfo = combinedScheduledTriggerInfo;
            TriggerOnceInfo = triggerOnceInfo;
        }

        /// <summary>
        /// Both halves read the same trigger. scheduledTriggerInfos is handed on to the
        /// CombinedScheduledTriggerInfo constructor.
        /// </summary>
        public CombinedTriggerOnceInfo(ITriggerOnce trigger, ScheduledTriggerInfo[] scheduledTriggerInfos)
            : this(new CombinedScheduledTriggerInfo(trigger, scheduledTriggerInfos), new TriggerOnceInfo(trigger))
        { }
    }

    /// <summary>
    /// Holds a new scheduled trigger id and an once trigger.
    /// </summary>
    [Serializable()]
    public struct AddedTriggerOnceInfo
    {
        public ScheduledTriggerInfo[] ScheduledTriggerInfo;
        public TriggerOnceInfo TriggerOnceInfo;

        public AddedTriggerOnceInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, TriggerOnceInfo triggerOnceInfo)
        {
            ScheduledTriggerInfo = scheduledTriggerInfo;
            TriggerOnceInfo = triggerOnceInfo;
        }

        public AddedTriggerOnceInfo(ScheduledTriggerInfo[] scheduledTriggerInfo, ITriggerOnce trigger)
            : this(scheduledTriggerInfo, new TriggerOnceInfo(trigger))
        { }

    }
}
