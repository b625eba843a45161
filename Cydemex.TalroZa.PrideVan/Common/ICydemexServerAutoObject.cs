/*
 * Three read-only lease timings; Browsable(false) hides each one from property grids and
 * designers.
 */
using System;
using System.ComponentModel;

namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Private Interface  to ICydemexServerObject
	/// </summary>
	public interface ICydemexServerAutoObject
	{
		[Browsable(false)]
		System.TimeSpan InitialLeaseTime
		{
			get;
		}

		[Browsable(false)]
		System.TimeSpan RenewOnCallTime
		{
			get;
		}

		[Browsable(false)]
		System.TimeSpan SponsorshipTimeout
		{
			get;
		}
	}
}
