/*
 * String-keyed value store with typed get and set pairs for string, int, double, bool, Decimal,
 * object and Array. Entries are also reachable by position through IndexOf, GetItems, GetKeys and
 * Delete, while Remove works by key. GetValueArray and SetValueArray address one element of an
 * array stored under a key, and VariantArray gets or sets an Array form of the data.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Common
{
	public interface IValuedVariantList
	{
		void SetValue(String valuestr, String value);
		string GetValue(String valuestr);
		void SetValueInt(String valuestr, int Value);
		void SetValueAsInt(String valuestr, int value);
		int GetValueAsInt(String valuestr);
		String GetValueAsString(String valuestr);
		void SetValueAsString(String valuestr,String value);
		double GetValueAsDouble(String valuestr);
		void SetValueAsDouble(String valuestr, double value);
		bool GetValueAsBool(String valuestr);
		void SetValueAsBool(String valuestr,bool value);
		Decimal GetValueAsCurrency(String valuestr);
		void SetValueAsCurrency(String valuestr, Decimal value);
		object GetValueAsObject(String valuestr);
		void SetValueAsObject(String valuestr, object value);
		int IndexOf(String valuestr);
		object GetItems(int index);
		string GetKeys(int index);
		Array GetValueAsArray(String valuestr);
		Array GetVariantArrayByRef();
		void SetValueAsArray(String valuestr, Array value);
		bool ContainsData{get;}
		Array VariantArray{get; set;}
		void Delete(int index);
		int Count{get;}
		void Clear();
		object GetValueArray(String valuestr, int index);
		void SetValueArray(String valuestr, int index, object value);
		void Remove(String valuestr);
	}

}
