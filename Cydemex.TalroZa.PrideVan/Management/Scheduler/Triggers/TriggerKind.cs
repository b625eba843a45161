using System;

namespace Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers
{
	/// <summary>
	/// Represents different kinds of triggers
	/// </summary>
    [Flags]
    public enum TriggerKind
    {
		/// <summary>
		/// Once
		/// </summary>
        Once = 1,

		/// <summary>
		/// Daily
		/// </summary>
        Daily = 2,

		/// <summary>
		/// Weekly
		/// </summary>
        Weekly = 4,

		/// <summary>
		/// Monthly
		/// </summary>
        Monthly = 8,

		/// <summary>
		/// All kinds
		/// </summary>
        AllKinds = 15
    }
}
