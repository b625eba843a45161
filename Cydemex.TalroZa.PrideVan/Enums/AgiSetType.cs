namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Ej atttesterad er, har bara för att behålla konsitent namning med AgiUsageType
    /// </summary>
    public enum AgiSetType
    {
        /// <summary>
        /// Values are sequential from 0, and KU10 is the default.
        /// </summary>
        KU10 = 0,
        KU12 = 1,
        KU13 = 2,
        KU14 = 3,
    }
}
