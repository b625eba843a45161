/*
 * Describes a unit of work: a read-only identity, cost, system flag and connection Guid, plus
 * init, run and end methods.
 */
using System;
using System.Threading;

namespace Cydemex.TalroZa.PrideVan.Threading
{
    public interface IRunnableTask
    {
        string DisplayName { get;}
        string ID { get;}
        string Info { get;}
        int Cost { get;}
        bool IsSystem { get;}
        Guid ConnectionId { get;}
        void InitRunnableTask();
        /// <summary>
        /// The CancellationToken only signals a request; cancellation takes effect only where the
        /// implementation checks the token.
        /// </summary>
        void RunTask(CancellationToken cancellationToken);
        void EndTask();
    }
}
