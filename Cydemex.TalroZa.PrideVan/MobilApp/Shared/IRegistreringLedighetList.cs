/*
 * Wrapper holding leave registrations in a settable entities list.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IRegistreringLedighetList
    {
        List<IRegistreringLedighet> entities { get; set; }
    }
}
