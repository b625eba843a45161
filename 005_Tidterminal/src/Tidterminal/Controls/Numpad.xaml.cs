namespace Tidterminal.Controls
{
    public enum NumpadButtonType
    {
        Digit,
        Control
    }
}
