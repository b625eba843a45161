using System;
using Cydemex.TalroZa.PrideVan.Threading;

namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents a scheduled trigger
	/// </summary>
	public interface ITrigger : ICalculateNextRun
	{
		/// <summary>
		/// Gets the scheduled task that owns the trigger
		/// </summary>
		IScheduledTask ScheduledTask { get; }

		/// <summary>
		/// Gets the proceeding identifier of the trigger
		/// </summary>
		int? Id { get; }

		/// <summary>
		/// Gets or sets the display name of the trigger
		/// </summary>
		string DisplayName { get; set; }

		/// <summary>
		/// Gets or sets the value indicating whether the trigger is enabled or not
		/// </summary>
		bool Enabled { get; set; }

		/// <summary>
		/// Gets the kind of the trigger
		/// </summary>
		TriggerKind TriggerKind { get; }

		/// <summary>
		/// Gets or sets the local date when the scheduled triggering will start
		/// </summary>
		DateTime StartDate { get; set; }

		/// <summary>
		/// Gets or sets the time when the scheduled triggering will start
		/// </summary>
		TimeSpan StartTime { get; set; }

		/// <summary>
		/// Gets or sets the local date after the scheduled triggering will end
		/// </summary>
		DateTime? EndDate { get; set; }

		/// <summary>
		/// Save the trigger to database
		/// </summary>
		void Save();

		/// <summary>
		/// Delete the trigger from database
		/// </summary>
		void Delete();

		/// <summary>
		/// Gets a value indicating whether its a new trigger or not
		/// </summary>
		bool IsNew { get;}
	}
}
