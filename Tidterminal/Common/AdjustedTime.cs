using System;

namespace Tidterminal.Common
{
    /// <summary>
    /// Tidterminalens klocka: datorns tid justerad till serverns tid.
    /// </summary>
    public static class AdjustedTime
    {
        private static readonly object m_SyncRoot = new object();
        private static TimeSpan m_TimeDiff = TimeSpan.Zero;

        /// <summary>
        /// Aktuell tid enligt servern.
        /// </summary>
        public static DateTime Now
        {
            get
            {
                lock (m_SyncRoot)
                {
                    // Local time plus the offset. Until an offset is set this is the computer's
                    // own clock.
                    return DateTime.Now.Add(m_TimeDiff);
                }
            }
        }

        /// <summary>
        /// Anger serverns tid just nu.
        /// </summary>
        /// <returns>Sant om skillnaden mot datorns klocka har ändrats med en sekund eller mer.</returns>
        public static bool SetReferenceTime(DateTime referenceTime)
        {
            // Server at 10:00:05 and computer at 10:00:00 gives an offset of +5 s.
            TimeSpan diff = referenceTime.Subtract(DateTime.Now);
            lock (m_SyncRoot)
            {
                // The new offset is stored even when the change is under a second, e.g. 5.0 s to
                // 5.4 s returns false.
                bool changed = Math.Abs(diff.Subtract(m_TimeDiff).TotalSeconds) >= 1;
                m_TimeDiff = diff;
                return changed;
            }
        }

        /// <summary>
        /// Anger skillnaden mot serverns tid, t.ex. den som sparats i offlinecachen.
        /// </summary>
        public static void SetTimeDiff(TimeSpan timeDiff)
        {
            lock (m_SyncRoot)
            {
                // Unlike SetReferenceTime, this does not report whether the offset changed.
                m_TimeDiff = timeDiff;
            }
        }
    }
}
