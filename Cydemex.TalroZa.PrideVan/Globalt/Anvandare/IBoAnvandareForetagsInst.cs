/*
 * Declares a user's per-company settings: three attest code strings, a trust reporting period,
 * display flags, two attest code collection getters and a Save method.
 */
using System;
using System.Xml.XPath;
using Cydemex.TalroZa.PrideVan.Common;


namespace Cydemex.TalroZa.PrideVan.Globalt.Anvandare 
{
	public interface IBoAnvandareForetagsInst
	{
		int AktivUtbetalningsgrupp_loneutbetalning { get; }

		IBoAnvandare Anvandare { get; }

		ICydemexStateLegacy CydemexState { get; }

		string AttestkoderFortroendeRapportering { get; set; }

		string AttestkoderResor { get; set; }

		string AttestkoderTidRegistrering { get; set; }

		System.DateTime SlutPeriodFortroendeRapportering { get; set; }

		/// <summary>
		/// This flag and the two Visa flags below are read-only here. The parameterless Satt
		/// methods at the end are the only members this interface offers to change them.
		/// </summary>
		bool SparaPeriodFortroendeRapportering { get; }

		System.DateTime StartPeriodFortroendeRapportering { get; set; }

		bool VisaHistorikFortroendeRapportering { get; }

		bool VisaSchematidFortroendeRapportering { get; }

		Cydemex.TalroZa.PrideVan.Common.ICommonCollection HamtaAttestkoderFortroendeRapportering();

		Cydemex.TalroZa.PrideVan.Common.ICommonCollection HamtaAttestkoderTidRegistrering();

		/// <summary>
		/// Sets the start and end of the period in one call, while the two period properties can
		/// also be set one at a time.
		/// </summary>
		void SattPeriodFortroendeRapportering(System.DateTime StartDatum, System.DateTime SlutDatum);

		void SattSparaPeriodFortroendeRapportering();

		void SattVisaHistorikFortroendeRapportering();

		void SattVisaSchemaTidFortroendeRapportering();

		void Save();
	}
}
