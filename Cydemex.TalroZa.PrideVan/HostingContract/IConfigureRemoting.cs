/*
 * Hosting contract for an instance's remoting. It starts and stops listening on a port and IP in
 * one of two service modes, reports through a tracking handler, and can start schedulers.
 */
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.HostingContract
{
    public enum EnumServiceMode
    {
        LegacyMode,
        MessageQueueMode
    }

    public interface IConfigureRemoting
    {
        void Stop();
        void StartRemoting(Guid instanceGuid, string instanceName, int port, string bindToIP, ICydemexServerTrackingHandler handler, EnumServiceMode serviceMode);
        bool SupportsScheduling { get; }
        IInstanceRemotingConfigurationInfo GetInstanceRemotingConfigurationInfo();
        /// <summary>
        /// Takes the connection Guids that are already scheduled, plus the instance name, and
        /// returns scheduler info objects.
        /// </summary>
        IEnumerable<ISchedulerInfo> StartSchedulers(Guid[] AlreadyScheduledConnectionGuids, string instanceName);
    }
}
