/*
 * Wrapper holding IKonteringsrubrik items in a settable entities list, returned by
 * KonteringsRubriker and GetDimensionTypes.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IKonteringsrubrikList
    {
        List<IKonteringsrubrik> entities { get; set; }
    }
}
