/*
 * Extends ISearchDialogModelFacade with a settable EnbartAktiva flag, a model factory, and a
 * SattResultat that, unlike the person variant, returns nothing.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IProjektSearchDialogModelFacade : Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacade
    {
        bool EnbartAktiva
        {
            get;
            set;
        }

        Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModel CreateProjektSearchDialogModel(Cydemex.TalroZa.PrideVan.Common.Pageing.UI.ISearchDialogModelFacade facade);

        void SattResultat(string[] values);
    }
}
