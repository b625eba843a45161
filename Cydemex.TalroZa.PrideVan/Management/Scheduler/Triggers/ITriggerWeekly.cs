namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents a scheduled weekly trigger
	/// </summary>
	public interface ITriggerWeekly : ITrigger, ICalculateNextRun
	{
		/// <summary>
		/// Gets or sets the value indicating in which days in week the task should be run
		/// </summary>
		ScheduledDaysInWeek DaysInWeek { get; set; }

		/// <summary>
		/// Gets or sets the number of weeks between each occurrence
		/// </summary>
		int WeeksBetween { get; set; }
	}
}
