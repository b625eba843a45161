/*
 * A non-generic enumerable, so items come out as object. It offers lookup by name or index, a code
 * validity check, two Init methods taking a user, and ToSqlString.
 */
using System.Collections.Generic;
using System.Collections;

namespace Cydemex.TalroZa.PrideVan.Globalt.AttestBehorighet
{
    public interface IAttestbehorighetsCollection : IEnumerable
	{
		int Count { get; }

        ICydemexStateLegacy CydemexState { get; }

		bool AttestkodGiltig(string Attestkod);

		bool Contains(string name);

		bool Contains(int index);

		int IndexOf(string str);

		void InitObjResor(IBoAnvandare Anvandare, bool DoIntRef);

		void InitObjTid(IBoAnvandare Anvandare, bool DoIntRef);

		string ToSqlString();
	}
}
