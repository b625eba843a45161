/*
 * Same shape as IReseRakningKonteringModel: ISearchDialogModel plus IBaseDataModel, with a
 * settable EnumKonteringsBegreppUrval property named after its type.
 */
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering
{
    public interface ITidregistreringsKonteringsModel : ISearchDialogModel, IBaseDataModel
    {
        EnumKonteringsBegreppUrval EnumKonteringsBegreppUrval { get; set; }
    }
}
