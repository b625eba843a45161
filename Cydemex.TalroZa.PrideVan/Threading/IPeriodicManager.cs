/*
 * Internal contract, visible only inside its assembly, for starting scheduler engines per instance
 * name, stopping one, and shutting the manager down.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Threading
{
    internal interface IPeriodicManager
    {
        void StartSchedulerEngines(string InstanceName, Guid[] AlreadyScheduledConnectionGuids);
        void StopSchedulerEngine(object data);
        void ShutDownManager();
    }
}
