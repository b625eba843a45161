namespace Cydemex.TalroZa.PrideVan.Rapport
{
    /// <summary>
    /// Meddelande från rapporten 
    /// </summary>
    public interface IDistributionProgressMessage
    {
        /// <summary>
        /// Meddelandetext
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Total progress
        /// </summary>
        double TotalProgress { get; set; }
    }
}
