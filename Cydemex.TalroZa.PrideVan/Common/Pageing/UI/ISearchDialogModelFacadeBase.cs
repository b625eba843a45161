namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
    /// <summary>
    /// Basgränssnitt för fasaderna bakom sökdialogerna
    /// </summary>
    public interface ISearchDialogModelFacadeBase { }
}
