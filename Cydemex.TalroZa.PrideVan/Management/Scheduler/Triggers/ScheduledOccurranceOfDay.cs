namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents supported settings for days in months
	/// </summary>
    public enum ScheduledOccurranceOfDay
    {
		/// <summary>
		/// First same day in month
		/// </summary>
        First = 0,

		/// <summary>
		/// Second same day in month
		/// </summary>
        Second = 1,

		/// <summary>
		/// Third same day in month
		/// </summary>
		Third = 2,

		/// <summary>
		/// Fourth same day in month
		/// </summary>
		Fourth = 3,

		/// <summary>
		/// Last same day in month
		/// </summary>
		Last = 4
    }
}
