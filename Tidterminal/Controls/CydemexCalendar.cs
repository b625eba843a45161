using System.Windows.Controls;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Tidterminalens kalender (planerad frånvaro).
    /// </summary>
    public class CydemexCalendar : Calendar
    {
    }
}
