/*
 * New employee contract: a write permission flag, a personnummer check, and loading and saving
 * employment data by lopnrAnstalld.
 */
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person
{
    public interface IFoNyAnstalld
    {
        bool SkrivBehorighet { get; }

        bool FinnsPersonnummer(string personnr);
        DataTable HamtaAnstallningsuppgifter(int lopnrAnstalld);
        void SparaPersonuppgifter(DataTable dt, int lopnrAnstalld);
    }
}
