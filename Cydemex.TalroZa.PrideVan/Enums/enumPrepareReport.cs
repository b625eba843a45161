/*
 * Report preparation modes; eprNone is 0 and the default.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
	[Serializable()]
	public enum enumPrepareReport
	{
		eprNone,
		eprUnformattedReportData
	}
}
