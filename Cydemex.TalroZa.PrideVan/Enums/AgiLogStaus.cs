namespace Cydemex.TalroZa.PrideVan.Enums
{
	/// <summary>
	/// I nu läget finnns dessa 4 statusvariabler.
	/// </summary>
	public enum AgiLogStaus
	{
		/// <summary>
		/// Numbering starts at 1, so a default 0 matches no status.
		/// </summary>
		DONE_SUCCESS = 1,
		PROCESSING = 2,
        DONE_REJECTED = 3,
        ERROR = 4
	}
}
