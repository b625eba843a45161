/*
 * Callback that hosting code uses to report a message together with its logging destination.
 */
using Cydemex.TalroZa.HostingContract;

namespace Cydemex.TalroZa.PrideVan.HostingContract
{
    public interface ICydemexServerTrackingHandler
    {
        void Report( string message, EnumLoggingDestination messageDestination );
    }
}
