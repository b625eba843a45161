namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Indicates that the class support calculation of next run time
	/// </summary>
	public interface ICalculateNextRun
	{
		/// <summary>
		/// Calculates when the triggers needs to be run the next time
		/// </summary>
		NextRunInfo CalculateNextRun();
	}
}
