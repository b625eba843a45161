/*
 * Wrapper holding ISaldo items in a settable entities list, returned by PersonligaSaldo.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ISaldoList
    {
        List<ISaldo> entities { get; set; }

    }
}
