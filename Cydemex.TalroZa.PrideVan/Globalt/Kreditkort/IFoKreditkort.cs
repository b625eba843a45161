/*
 * Credit card maintenance with a write permission flag. Create and edit return a string, delete
 * returns a bool, and the reads return DataTables.
 */
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Kreditkort {
	public interface IFoKreditkort {
		bool Skrivbehorighet { get; }

		#region DBRaderSelectar

		DataTable GetKreditkortInfo();

		DataTable GetKreditkortName();

		#endregion

		string CreateKreditkort(string kreditkort, string kortnummer, string korttyp);
		string EditKreditkort(int lopNrPersKreditk, string kreditkort, string kortnummer, string korttyp);
		bool DeleteKreditkort(int lop_nr);
	}
}
