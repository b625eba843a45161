/*
 * Edit control model with search dialog support: settable Text and MaxLength, a read-only Length,
 * and both SearchDialogModelType and SearchDialogModelTypeName settable, with nothing in this
 * contract keeping the type and its name in step.
 */
using System;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for IEditCtlSearchModelBaseClass.
	/// </summary>
	public interface IEditCtlSearchModelBaseClass
	{
		System.Collections.Hashtable Params{ get; set; }
		EnumClientTransporterFlags Flags{ get; set; }
		object[] VariantData{ get; set; }
		string Text { get; set; }
		int HelpContext { get; }
		string Caption { get; }
		int MaxLength { get; set; }
		int Length { get; }
		string TagName{get;}
		Type SearchDialogModelType { get; set; }
		string SearchDialogModelTypeName { get; set; }
		EnumClientTransporterControlTypes ControlType { get; set; }
	}
}
