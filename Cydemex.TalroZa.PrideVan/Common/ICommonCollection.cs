/*
 * Non-generic object collection: Delete removes by index, while IndexOf and Contains search by
 * item.
 */
using System;
using System.Collections;



namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for ICommonCollection.
	/// </summary>
	public interface ICommonCollection : IEnumerable
	{
		int Count { get; }

		object this[int Index] { get; }
		void Add(object Item);

		void Clear();
		void Delete(int Index);
		int IndexOf(object Item);
		bool Contains(object item);
	}
}
