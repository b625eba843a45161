using System;

namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents a scheduled monthly trigger
	/// </summary>
	public interface ITriggerMonthly : ITrigger, ICalculateNextRun
	{
		/// <summary>
		/// Gets or sets the value indicating the day of month to run
		/// </summary>
		int DayOfMonth { get; set; }

		/// <summary>
		/// Gets or sets the value indicating how to use the DayInWeek property
		/// </summary>
		ScheduledOccurranceOfDay OccurranceOfDay { get; set; }

		/// <summary>
		/// Gets or sets the value indicating in which day of week the task should be run
		/// </summary>
		DayOfWeek DayInWeek { get; set; }

		/// <summary>
		/// Gets or sets the value indicating in which months of year the task should be run
		/// </summary>
		ScheduledMonthsOfYear MonthsOfYear { get; set; }
	}
}
