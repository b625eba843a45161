/*
 * A pair that sets and reads Installningar as untyped object values.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoHistorikHantering
    {
        object SattInstallningar(object Installningar);

        object vaInstallningar();
    }
}
