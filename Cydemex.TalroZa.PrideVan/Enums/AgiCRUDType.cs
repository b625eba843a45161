namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enums för skapa, update och delete ingår inom samma återanvändare row 9-99 arbetsplats
    /// </summary>
    public enum AgiCRUDType
    {
        /// <summary>
        /// Create is 0, so an uninitialised value reads as Create.
        /// </summary>
        Create = 0,
        Update = 1,
        Delete = 2
    }
}
