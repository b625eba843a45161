/*
 * Combines ISearchDialogModel and IBaseDataModel with one settable EnumKonteringsBegreppUrval
 * property named after its own type, which C# allows.
 */
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;
using Cydemex.TalroZa.PrideVan.Enums;
namespace Cydemex.TalroZa.PrideVan.Resor.Reserakning
{
    public interface IReseRakningKonteringModel : ISearchDialogModel, IBaseDataModel
    {
        EnumKonteringsBegreppUrval EnumKonteringsBegreppUrval { get; set; }
    }
}
