/*
 * Bundles sort options, a default selection and a selection list, a default alphanumeric selection
 * and AktivtStatusUrval, all settable.
 */
namespace Cydemex.TalroZa.PrideVan.Common.Pageing.SearchDomain
{
	/// <summary>
	/// Summary description for ISelectionDefinition.
	/// </summary>
	public interface ISelectionDefinition
	{
		ISorting[] Sortering{get;set;}
		ISelection DefaultSelection{get;set;}
		ISelection[] Urval{get;set;}
		IAlphaNumericSelection DefaultAlphaNumericSelection{get;set;}
		ISelection AktivtStatusUrval{get;set;}
	}
}
