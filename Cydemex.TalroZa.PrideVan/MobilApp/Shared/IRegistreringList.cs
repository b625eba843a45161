/*
 * Wrapper holding IRegistrering items in a settable entities list, returned by Stamplingar.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IRegistreringList
    {
        List<IRegistrering> entities { get; set; }
    }
}
