namespace Cydemex.TalroZa.PrideVan.Structs
{
    /// <summary>
    /// Contains constant strings for user settings
    /// </summary>
    public struct UserSettingsConstants
    {
        /// <summary>
        /// Use in rapport
        /// </summary>
        public const string PaymentAmountVisible = "PaymentAmountVisible";
    }
}
