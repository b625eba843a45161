/*
 * Carries one registration attempt across the passes of SkapaRegistreringLogik: the employee
 * input, direction, chosen reason code and relative, dates, allocation data, and flags that steer
 * the next pass.
 */
using System;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;

namespace Tidterminal.Stampling
{
	internal class StamplingsState
	{
		/// <summary>
		/// The defaults mean nothing has been chosen yet. The -1 IDs fail the positive-ID checks,
		/// the Odefinierad direction is refused, and overlap warnings start switched on.
		/// </summary>
		public StamplingsState()
		{
			Anstallningsstrang = string.Empty;
			Riktning = Riktning.Odefinierad;
			OrsakskodID = -1;
			BarnNarstaendeID = -1;
			OrsakskodKravs = false;
			NarstaendeKravs = false;
			Konteringsinformation = null;
			Startdatum = null;
			Slutdatum = null;
			FramtidaStampling = false;
			VarnaVidOverlappandeFranvaro = true;
			AvbrytFelaktigStampling = false;
			AvbrytIngaNarstande = false;
			OrsakskodTyp = OrsakskodTyp.Ingen;
			OrsakskodNamn = string.Empty;
		}

		public string Anstallningsstrang { get; set; }
		public Riktning Riktning { get; set; }
		public int OrsakskodID { get; set; }
		public OrsakskodTyp OrsakskodTyp { get; set; }
		public int BarnNarstaendeID { get; set; }
		public bool OrsakskodKravs { get; set; }
		public bool NarstaendeKravs { get; set; }
		public Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> Konteringsinformation { get; set; }
		public DateTime? Startdatum { get; set; }
		public DateTime? Slutdatum { get; set; }
		public bool FramtidaStampling { get; set; }
		public bool VarnaVidOverlappandeFranvaro { get; set; }
		public bool AvbrytFelaktigStampling { get; set; }
		public bool AvbrytIngaNarstande { get; set; }
		/// <summary>
		/// When set, the reason-code picker uses these codes instead of asking the server.
		/// </summary>
		public IOrsakskoderresultat OrsakskoderResultat { get; set; }
		public string OrsakskodNamn { get; set; }
	}
}
