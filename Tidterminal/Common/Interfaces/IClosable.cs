/*
 * Contract for closable elements that raise a routed OnClose event.
 */
using System.Windows;

namespace Tidterminal.Common.Interfaces
{
    public interface IClosable
    {
        event RoutedEventHandler OnClose;
        void Close();
    }
}
