/*
 * Declares starting a server instance from an id, a name, a port and a bind address, with a
 * tracking handler and a service mode, and declares stopping it.
 */
using Cydemex.TalroZa.PrideVan.HostingContract;
using System;

namespace Cydemex.TalroZa.PrideVan.Threading
{
    public interface IServerInstance
    {
        void StartInstance(Guid instanceGuid, string instanceName, int port, string bindToIP, ICydemexServerTrackingHandler handler, EnumServiceMode serviceMode);
        void StopInstance();
    }
}
