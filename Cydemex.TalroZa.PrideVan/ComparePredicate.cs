/*
 * Declares a generic delegate that tests a single value and returns a bool.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public delegate bool ComparePredicate<T>(T suspect);
}
