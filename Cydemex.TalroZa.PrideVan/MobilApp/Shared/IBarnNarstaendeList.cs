/*
 * Wrapper holding IBarnNarstaende items in a settable entities list, returned by Narstaende and
 * GetRelatives.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IBarnNarstaendeList
    {
        List<IBarnNarstaende> entities { get; set; }
    }
}
