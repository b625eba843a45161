/*
 * Declares a short connection identity with a Guid, a Name and a TenantId, plus a cloneable holder
 * that exposes its connections as an IEnumerable.
 */
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan {
    public interface IConnectionNameInfoShort{
         Guid Guid { get; set; }
         String Name { get; set; }
         string TenantId { get; set; }
    }

    public interface IConnectionNameInfos : ICloneable {
        IEnumerable<IConnectionNameInfo> Connections { get; }
    }
}
