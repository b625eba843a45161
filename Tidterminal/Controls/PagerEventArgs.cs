using System;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Sidbyte i PagerPanel.
    /// </summary>
    public class PagerEventArgs : EventArgs
    {
        /// <summary>
        /// Skapar händelsen; mottagarna läser bara den aktuella sidan.
        /// </summary>
        public PagerEventArgs(int current, int previous, int pages, bool changed)
        {
            // previous, pages and changed are accepted but not stored.
            CurrentPage = current;
        }

        public int CurrentPage { get; private set; }
    }
}
