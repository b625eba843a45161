/*
 * COM-visible read-only status: current and maximum client counts, a lock flag and the sizes of
 * two queues.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Common.Remoting;
using System.Data.SqlClient;

namespace Cydemex.TalroZa.PrideVan.Common.Acl
{
    [ComVisible(true)]
    [Guid("5327D0FC-4205-4536-AD9B-5E8EFF3CF2C3")]
    public interface IFoAclStatus
    {
        Int32 ActualClients();
        Int32 MaxClients();
        bool IsLocked();
        Int32 Que1ActualCount();
        Int32 Que2ActualCount();
    }
}
