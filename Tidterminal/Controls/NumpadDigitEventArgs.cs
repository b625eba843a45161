using System;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Siffran som trycktes på knappsatsen.
    /// </summary>
    public class NumpadDigitEventArgs : EventArgs
    {
        /// <summary>
        /// Holds whatever number the button content converts to. It is not range-checked here.
        /// </summary>
        public NumpadDigitEventArgs(int digit)
        {
            Digit = digit;
        }

        public int Digit { get; private set; }
    }
}
