/*
 * Enum with values 0 and 1, where None is an alias of DisablePagers, so both equal 0.
 */
namespace Tidterminal.Controls
{
    public enum EndpointBehaviour
    {
        DisablePagers,
        Nothing,
        None = DisablePagers
    }
}
