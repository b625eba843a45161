namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents a scheduled daily trigger
	/// </summary>
	public interface ITriggerDaily : ITrigger, ICalculateNextRun
	{
		/// <summary>
		/// Gets or sets the number of days between each occurrence
		/// </summary>
		int DaysBetween { get; set; }
	}
}
