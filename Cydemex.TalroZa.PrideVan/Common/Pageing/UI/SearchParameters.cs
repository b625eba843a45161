/*
 * Serializable value type holding one search request; as a struct it is copied on each assignment
 * or when passed by value.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	/// <summary>
	/// Summary description for ISearchParameter.
	/// </summary>
	[Serializable]
	public struct SearchParameters
	{
		public string SearchValue;
		public Cydemex.TalroZa.PrideVan.Enums.EnumSearchType SearchType;
		public string UserProfile;
		public Cydemex.TalroZa.PrideVan.Enums.EnumPersonSokning PersonStatus;
		public string SearchDate;
		public int? CompanyId;
		public bool UseCompanyId;
	}
}
