/*
 * Smallest edit control model: Params, Flags, VariantData and ControlType are settable, while
 * HelpContext, Caption, Length and TagName are read-only.
 */
using System;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Enums;


namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for ITEditCtlBaseClass.
	/// </summary>
	public interface ITEditCtlBaseClass
	{
		System.Collections.Hashtable Params{ get; set; }
		EnumClientTransporterFlags Flags{ get; set; }
		object[] VariantData{ get; set; }
		int HelpContext { get; }
		string Caption { get; }
		int Length { get; }
		string TagName{get;}
		EnumClientTransporterControlTypes ControlType{ get; set;  }
	}

}
