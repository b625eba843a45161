/*
 * Exposes only a read-only write-permission flag.
 */
namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    public interface IFoCompanyGroup
    {

        bool HasWritePermission { get; }

    }
}
