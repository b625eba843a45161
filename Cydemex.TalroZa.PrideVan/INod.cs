/*
 * Declares a settable tree node with a Barn child array and a Foralder back link that the contract
 * does not keep in step, plus folder data.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan                
{
    public interface INod
    {
        INod[] Barn { get; set; }

        INod Foralder { get; set; }

        EnumFolderTyp KatalogTyp { get; set; }

        int LopNrKatalog { get; set; }

        string Namn { get; set; }

        bool SkrivRattighet { get; set; }
    }
}
