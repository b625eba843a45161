/*
 * Wrapper holding IKonteringsBegrepp items in a settable entities list, returned by the
 * Konteringsbegrepp and GetDimensions lookups.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IKonteringsbegreppList
    {
        List<IKonteringsBegrepp> entities { get; set; }
    }
}
