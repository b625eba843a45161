/*
 * A single bool liveness probe with the same signature as IsAlive on IFoLogin.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IRemotingIsAlive
    {
        bool IsAlive();
    }
}
