/*
 * Extends the closable contract with a read-only, nullable dialog result.
 */
using System.Windows;

namespace Tidterminal.Common.Interfaces
{
    public interface IUIClosable : IClosable
    {
        bool? DialogResult { get; }
    }
}
