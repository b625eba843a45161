/*
 * Enum with two values, Optimal (0) and Performance (1).
 */
namespace Tidterminal.Controls
{
    public enum ClockQuality
    {
        Optimal,
        Performance
    }
}
