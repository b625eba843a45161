/*
 * Contract for objects that take WPF key-down event data to handle.
 */
using System.Windows.Input;

namespace Tidterminal.Common.Interfaces
{
    interface IKeyDownReceiver
    {
        void OnKeyDownReceived(KeyEventArgs e);
    }
}
