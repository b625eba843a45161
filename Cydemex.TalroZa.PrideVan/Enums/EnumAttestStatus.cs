namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Pending is the implicit 0 and so the default.
    /// </summary>
    public enum EnumAttestStatus
    {
        /// <summary>
        /// Representerats i APS med Klar eller inget
        /// </summary>
        Pending,

        /// <summary>
        /// Representerats i APS med Attesterad
        /// </summary>
        Attested
    }
}
