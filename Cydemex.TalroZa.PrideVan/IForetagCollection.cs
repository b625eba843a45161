/*
 * Indexed, counted collection of IBoForetag items, with access to the shared state and a factory
 * for an IFoSokning.
 */
namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoVectorForetagArr
    /// </summary>
    public interface IForetagCollection
    {
        ICydemexStateLegacy CydemexState { get; }

        int Count { get; }

        IBoForetag this[int Index] { get; }

        IFoSokning SkapafsForetag();
    }
}
