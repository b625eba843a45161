namespace Cydemex.TalroZa.PrideVan.Enums
{
	/// <summary>
	/// Unknown is 0, so an uninitialised value reads as Unknown rather than Information.
	/// </summary>
	public enum enumForaDeclarationMessageCode
	{
		/// <summary>
		/// Defined only to be superclass
		/// </summary>
		Unknown,
		/// <summary>
		/// Informational message. The receiver should consider the message as a notion to choose other way of management in a specific situation. 
		/// </summary>
		Information,
		/// <summary>
		/// Warning message. The receiver should analyze information set in the message before the existing processing flow is continued.
		/// </summary>
		Warning,
		/// <summary>
		/// Must be handled as an error. The processing must be stopped until correct message that corresponds to the initial message sent. 
		/// </summary>
		Error,
	}
}
