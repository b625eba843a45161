using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Används för att veta vilken form av export som ska genomföras
    /// </summary>
    [ComVisible(true)]
    public enum EnumExportIntegration
    {
        /// <summary>
        /// Implicit values: GalbemexNetExpense is 0 and the default, GalbemexNetPaySlip is 1.
        /// </summary>
        GalbemexNetExpense,
        GalbemexNetPaySlip
    }
}
