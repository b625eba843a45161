/*
 * Holds a settable array of IMenyVal entries, returned by IFoArkiv.HamtaMenyer.
 */
namespace Cydemex.TalroZa.PrideVan.DokumentLagring
{
    public interface IMappMenyVal
    {
        IMenyVal[] MenyVal { get; set; }
     
    }
}
