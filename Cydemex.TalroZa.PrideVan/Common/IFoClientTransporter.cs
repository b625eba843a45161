/*
 * Creates value lists, turns a string or an object array into a Hashtable of parameters, and
 * builds a search model from an object array.
 */
using System.Collections;

namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Interface for FoIClientTransporter
	/// </summary>
	public interface IFoClientTransporter
	{
		IValuedVariantList SkapaIValuedVariantList();
		Hashtable DeSerializeParams(string args);
		Hashtable DeSerializeParams(object[] controlData);
		IEditCtlSearchModelBaseClass CreateFromVariantArray(object[] controlData);
	}
}
