/*
 * A Clear method beside a read-only, untyped VmFellista.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoFortroendetidFellista
    {
        void Clear();

        object VmFellista
        {
            get;
        }
    }
}
