/*
 * Declares a COM-visible set of selection lookups that each return object. All take no arguments
 * except HamtaUrvalKontering, which takes a konteringsnummer.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoHamtaUrvalCydemexTid
    /// </summary>
    [Guid("E37A6212-219D-4dde-9B4B-5351782D18CF")]
    [ComVisible(true)]
    public interface IHamtaUrvalInterface
    {
        object HamtaUrvalTjanstestalle();
        object HamtaUrvalAvdelning();
        object HamtaUrvalArbetsledare();
        object HamtaUrvalPersonalKategori();
        object HamtaUrvalUtbetalningsgrupp();
        object HamtaUrvalAttestkodTid();
        object HamtaUrvalBefattningar();
        object HamtaUrvalKontering(int konteringsnummer);
        object HamtaUrvalLand();
        /// <summary>
        /// There are seven parallel members numbered 1 to 7 instead of one method with an index, so
        /// supporting another means adding a new interface member.
        /// </summary>
        object HamtaUrvalFrittFalt1();
        object HamtaUrvalFrittFalt2();
        object HamtaUrvalFrittFalt3();
        object HamtaUrvalFrittFalt4();
        object HamtaUrvalFrittFalt5();
        object HamtaUrvalFrittFalt6();
        object HamtaUrvalFrittFalt7();
    }
}
