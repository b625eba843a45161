namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents a trigger that runs once
	/// </summary>
	public interface ITriggerOnce : ITrigger
	{
	}
}
