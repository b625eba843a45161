/*
 * Plugin contract in which Connect is given the StartWindow to attach to.
 */
namespace Tidterminal {
    public interface IPlugin {
        void Connect(StartWindow startWindow);
    }
}
