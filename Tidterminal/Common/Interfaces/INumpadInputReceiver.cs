/*
 * Contract for numpad input targets: digit, erase and abort clicks, plus two text-clearing
 * overloads.
 */
using Tidterminal.Controls;

namespace Tidterminal.Common.Interfaces
{
    interface INumpadInputReceiver
    {
        void OnNumpadClearText(int numberOfChars);
        void OnNumpadClearText();
        void OnDigitClicked(NumpadDigitEventArgs e);
        void OnEraseClicked();
        void OnAbortClicked();
    }
}
