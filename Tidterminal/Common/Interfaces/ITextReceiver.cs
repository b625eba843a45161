/*
 * Contract for objects that accept a string of text input.
 */
namespace Tidterminal.Common.Interfaces
{
    interface ITextReceiver
    {
        void OnTextInput(string text);
    }
}
