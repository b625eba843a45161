/*
 * Declares an external user linked to an IBoAnvandare, with two settable strings.
 */
namespace Cydemex.TalroZa.PrideVan {
    public interface IBoExternAnvandare {
        IBoAnvandare Anvandare { get; set; }
        string AnvandarNamn { get; set; }
        string LosenordExternAnvandare { get; set; }
    }
}
