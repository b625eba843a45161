/*
 * Records the startup result for each connection Guid as scheduled, inadequate version or
 * exception, and exposes the Guid arrays and a startup text.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.HostingContract
{
    public interface ISchedulerInfo
    {
        bool AddAsScheduled(Guid g);
        bool AddAsInadequateVersion(Guid g);
        bool AddAsException(Guid guid);
        Guid[] NotScheduled { get; }
        Guid[] StartedSchedulerConnections { get; }
        string SchedulerStartupInfo { get; }
    }
}
