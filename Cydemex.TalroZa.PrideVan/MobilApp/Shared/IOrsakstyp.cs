/*
 * Reason type data: the int lopnrorsakstyp, orsakstypkod and riktningar, a text, and the flags
 * arbeloppstyp, fast, rapportklar and visasvidsummering.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IOrsakstyp
    {
        bool arbeloppstyp { get; set; }
        bool fast { get; set; }
        int lopnrorsakstyp { get; set; }
        int orsakstypkod { get; set; }
        bool rapportklar { get; set; }
        int riktningar { get; set; }
        string text { get; set; }
        bool visasvidsummering { get; set; }
    }
}
