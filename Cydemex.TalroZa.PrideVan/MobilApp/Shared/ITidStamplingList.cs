/*
 * Wraps a replaceable List of ITidStamplingTrans items under the single property entities.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ITidStamplingList
    {
        List<ITidStamplingTrans> entities { get; set; }
    }
}
