/*
 * Wraps a replaceable List of ITransaktionsLogg items under the single property entities, the same
 * shape as ITidStamplingList.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ITransaktionsLoggList
    {
        List<ITransaktionsLogg> entities { get; set; }
    }
}
