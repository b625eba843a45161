/*
 * Copies a scheduled task's settings into a serializable struct and writes an editable part of
 * them back. The constructor reads every field from an IScheduledTask. WriteToScheduledTask sets
 * only RunAtStartup and Enabled, plus the Windows credentials when asked. It leaves TaskID,
 * DisplayName and the run times on the target as they were.
 */
using System;
using Cydemex.TalroZa.PrideVan;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.PrideVan.Threading;

namespace Cydemex.TalroZa.Server.Management.Scheduler.Facade
{
    /// <summary>
    /// Holds all available info for a single scheduled task.
    /// </summary>
    [Serializable()]
    public struct ScheduledTaskInfo
    {
        public string DisplayName;
        public bool Enabled;
        public DateTime? LastRunEnd;
        public DateTime? LastRunStart;
        public NextRunInfo NextRun;
        public bool RunAtStartup;
        public int? TaskID;
        public string WindowsPassword;
        public string WindowsUser;

        public ScheduledTaskInfo(IScheduledTask scheduledTask)
        {
            TaskID = scheduledTask.TaskID;
            DisplayName = scheduledTask.DisplayName;
            RunAtStartup = scheduledTask.RunAtStartup;
            Enabled = scheduledTask.Enabled;
            NextRun = scheduledTask.NextRun;
            LastRunStart = scheduledTask.LastRunStart;
            LastRunEnd = scheduledTask.LastRunEnd;
            WindowsUser = scheduledTask.WindowsUser;
            WindowsPassword = scheduledTask.WindowsPassword;
        }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// With saveUserAndPassword false the task keeps its current user and password, so a struct
        /// sent without credentials does not blank them.
        /// </summary>
        public void WriteToScheduledTask(IScheduledTask scheduledTask, bool saveUserAndPassword)
        {
            scheduledTask.RunAtStartup = RunAtStartup;
            scheduledTask.Enabled = Enabled;
            if (saveUserAndPassword)
            {
                scheduledTask.WindowsUser = WindowsUser;
                scheduledTask.WindowsPassword = WindowsPassword;
            }

            //DO NOT SET LAST RUN or NEXT RUN from client!
        }
    }
}
