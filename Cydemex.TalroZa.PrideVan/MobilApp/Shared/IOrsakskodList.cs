/*
 * Wrapper holding IOrsakskod items in a settable entities list, returned by Orsakskoder.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IOrsakskodList
    {
        List<IOrsakskod> entities { get; set; }
    }
}
