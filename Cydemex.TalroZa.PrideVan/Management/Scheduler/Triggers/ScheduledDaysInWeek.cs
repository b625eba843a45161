using System;

namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents days of week that a task can be run
	/// </summary>
    [Flags]
    public enum ScheduledDaysInWeek
    {
		/// <summary>
		/// No days of week is specified
		/// </summary>
        NoDays = 0,

		/// <summary>
		/// Monday
		/// </summary>
        Monday = 1,

		/// <summary>
		/// Tuesday
		/// </summary>
        Tuesday = 2,

		/// <summary>
		/// Wednesday
		/// </summary>
        Wednesday = 4,

        /// <summary>
        /// Thursday
        /// </summary>
        Thursday = 8,

        /// <summary>
        /// Friday
        /// </summary>
        Friday = 16,

        /// <summary>
        /// Saturday
        /// </summary>
        Saturday = 32,

        /// <summary>
        /// Sunday
        /// </summary>
        Sunday = 64,

        /// <summary>
        /// All days of week is included
        /// </summary>
        AllDays = 127
    }
}
