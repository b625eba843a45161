/*
 * Edit control model with the shared parameter, flag and variant-array members plus read-only
 * KonteringsDatum, KonteringsRubrik and KonteringsDatumControl. Unlike
 * IEditCtlSearchModelBaseClass, SearchDialogModelTypeName here has no setter, while
 * SearchDialogModelType does.
 */
using System;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Enums;


namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for IEditCtlKonteringModelControl.
	/// </summary>
	public interface IEditCtlKonteringModelControl
	{
		System.Collections.Hashtable Params{ get; set; }
		EnumClientTransporterFlags Flags{  get; set; }
		object[] VariantData{ get; set; }
		DateTime KonteringsDatum{ get; }
		string Text { set; get; }
		int HelpContext { get; }
		string Caption { get; }
		int MaxLength { get; set; }
		int Length { get; }
		string KonteringsRubrik { get; }
		string TagName{get;}
		Type SearchDialogModelType { get; set; }
		string SearchDialogModelTypeName { get; }
		string KonteringsDatumControl { get; }
		EnumClientTransporterControlTypes ControlType { get; set; }
	}
}
