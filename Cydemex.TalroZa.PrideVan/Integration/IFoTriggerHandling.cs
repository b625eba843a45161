using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Här hanteras rutinen för aktivering av triggers
    /// </summary>
    [ComVisible(true), Guid("F7A3FA55-230D-4231-8C46-75B07C79B0B7")]
    public interface IFoTriggerHandling
    {
        /// <summary>
        /// Den skapar alla triggers, hämtar avtal från PPS och kopierar över grupper.
        /// </summary>
        void CreateTriggers();
    }
}
