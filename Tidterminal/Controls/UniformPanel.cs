using System.Windows.Controls;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Fönstrets rotpanel: fyller hela ytan med ett innehåll.
    /// </summary>
    public class UniformPanel : Border
    {
    }
}
