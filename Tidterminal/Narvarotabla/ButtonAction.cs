/*
 * Enum of three button outcomes: OK (0), Close (1) and Back (2).
 */
namespace Tidterminal.Narvarotabla
{
    public enum ButtonAction
    {
        OK,
        Close,
        Back
    }
}
