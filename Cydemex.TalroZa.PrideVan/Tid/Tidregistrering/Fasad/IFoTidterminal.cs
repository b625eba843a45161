using System;
using Cydemex.TalroZa.PrideVan.Globalt.Tidterminaler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Fasad
{
	public interface IFoTidterminal
	{
		/// <summary>
		/// Takes no terminal, computer or employee argument, so nothing in this call ties the
		/// returned Guid to any of them.
		/// </summary>
		Guid SkapaInloggningsTicket();

        /// <summary>
        /// Hämta namn för angiven anställning.
        /// </summary>
        INamnresultat HamtaNamn(string anstallningsstrang);
        /// <summary>
        /// Hämta lista med anställda i det aktuella företaget.
        /// </summary>
        IAnstalldaResultat HamtaOfflineAnstallda(int foretagsnummer, int pageNumber, int pageSize);
        /// <summary>
        /// Byt arbetspass, eller ta bort arbetspassen samt ev pga stämplingar när man byter, och skapa nya med hjälp av listan med id för de aktuella pass kvarvarande som ska vara aktuella stämplingsbara arbetspass-förslag efter bytena.
        /// </summary>
        IArbetspassresultat BytArbetspass(string anstallningsstrang, DateTime date, int[] arbetspassIDn);
        /// <summary>
        /// Hämta dagens arbetspass.
        /// Metoden visar arbetspass för dagen, tidigare samt nu aktuellt arbetspass. 
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <param name="date">Senaste datum arbetspasslistan gäller för</param>
        /// <returns>Informationstabell med bl.a. alla dagens arbetspass och vilka som gäller just nu</returns>
        IArbetspassresultat HamtaDagensArbetspass(string anstallningsstrang, DateTime date);
        /// <summary>
        /// Hämta lista med arbetspass.
        /// </summary>
        IArbetspassresultat HamtaArbetspass(string anstallningsstrang, DateTime date);
        /// <summary>
        /// Hämta lista med arbetstidsregler.
        /// </summary>
        IArbetstidsreglerResultat HamtaOfflineArbetstidsregler(int foretagsnummer, int[] arbreglerArray);
        /// <summary>
        /// Hämta lista med företag.
        /// </summary>
        IForetagResultat HamtaOfflineForetag();
        /// <summary>
        /// Hämta saldoinformation.
        /// </summary>
        /// <returns>Ett informationsobjekt med informtion om den anställde.</returns>
        ISaldoinformationresultat HamtaSaldoinformation(string anstallningsstrang);
        /// <summary>
        /// Hämta tidigare stämplingar för angiven period.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Informationstabell med stämplingar.</returns>
        ITidigareStamplingarResultat HamtaTidigareStamplingar(string anstallningsstrang, DateTime franDatum, DateTime tillDatum);
        /// <summary>
        /// Hämta inloggningsinstellningar.
        /// </summary>
        /// <returns>TRUE ifall inloggningen lyckades.</returns>
        bool HamtaInloggningsuppgifter(Guid datorguid, string datornamn, string anvandarSid, out int lopNrTidterminal, out string anvandarnamn, out AktiveringsState aktivering, out string databaslosenord, out TemaState tema, out bool visaValkomstsida, out bool filtreraInledandeNollor);
        /// <summary>
        /// Hämtar inställningar för startsidan.
        /// </summary>
        IInstallningarStartsidaresultat HamtaInstallningarStartsida(int LOP_NR_TIDTERMINAL);
        /// <summary>
        /// Pingar Företagsservrarna och kontrollerar ifall anslutning är tillåten.
        /// </summary>
        IPingresultat Ping(int lopNrTidterminal, bool setIsFullySynchronized);
        /// <summary>
        /// Records a cache status for one terminal at datum and returns a bool result for the
        /// caller to check. SkapaInstallationStatus takes the same two arguments plus a Version.
        /// </summary>
        bool SkapaCacheStatus(int lopNrTidterminal, DateTime datum);
        /// <summary>
        /// Uppdaterar cacheläsningsstatus efter synkning och versionskontroll av cachar.
        /// </summary>
        /// <param name="lopNrTidterminal">Tidterminalens LOP_NR</param>
        /// <param name="datum">Datum för uppdatering</param>
        /// <param name="version">Versionsnummer</param>
        bool SkapaInstallationStatus(int lopNrTidterminal, DateTime datum, Version version);
        /// <summary>
        /// Hämta konteringsrubriker.
        /// </summary>
        IKonteringsrubrikresultat HamtaKonteringsrubriker(string anstallningsstrang);
        /// <summary>
        /// Hämta konteringsbegrepp för angiven konteringsrubrik. Metoden gäller för Online.
        /// </summary>
        /// <param name="konteringsrubrikID">Anger inom vilken konteringstrubrik som konteringsbegreppen ska vara</param>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber);

        /// <summary>
        /// Hämta konteringsbegrepp för angiven konteringsrubrik och begreppsvärde.
        /// </summary>
        /// <param name="begreppsVarde">Det aktuella konteringsbegreppet i rubriken.</param>
        IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string begreppsVarde);
        /// <summary>
        /// Hämta lista med alla konteringsrubriker.
        /// </summary>
        IKonteringsrubrikresultat HamtaOfflineKonteringsrubriker();
        /// <summary>
        /// Hämta alla konteringsbegrepp för dagens planeringsgrupp och anställda.
        /// </summary>
        /// <param name="konteringsrubrikIDn">Lista med giltiga konteringsrubriker för dagen.</param>
        /// <param name="pageSize">Ange sidans storlek. 0 ger total storlek.</param>
        /// <param name="pageNumber">Ange sidans nummer. Ej angivet ger all information.</param>
        /// <param name="ftgSpecifik">Ange TRUE ifall informationen inte gäller den anställdes planeringsgrupp utan enbart aktuellt företag.</param>
        IKonteringsbegreppresultat HamtaOfflineKonteringsbegrepp(int[] konteringsrubrikIDn, int foretagsnummer, bool ftgSpecifik, int pageSize, int pageNumber);
        /// <summary>
        /// Skapa ett nytt konteringsbegrepp i en angiven konteringsrubrik, online.
        /// </summary>
        /// <param name="konteringsrubrikID">Anger inom vilken konteringsrubrik som konteringsbegreppet ska vara.</param>
        /// <param name="begreppsVarde">Det aktuella konteringsbegreppet i rubriken.</param>
        ISkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string begreppsVarde);
        /// <summary>
        /// Hämta informationstabell med närstående.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Informationstabell med lista på alla närstående till alla anställda i den aktuella planeringsgruppen.</returns>
        INarstaendeResultat HamtaNarstaende(string anstallningsstrang);
        /// <summary>
        /// Hämta informationstabell med orsakskoder.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Informationstabell med alla orsakskoder som är giltiga för den anställde.</returns>
        IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang, bool endastFranvaro);
        /// <summary>
        /// Overload without the endastFranvaro filter. How its result relates to the filtered
        /// overload is up to the implementation, so callers that need only absence codes should
        /// call HamtaOrsakskoder(string, bool) explicitly.
        /// </summary>
        IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang);
        /// <summary>
        /// Registrera datorn.
        /// </summary>
        /// <returns>TRUE ifall registreringen lyckades.</returns>
        bool Registrera(Guid datorguid, string datornamn, string anvandarSid, string datorkod, out string databasLosenord);
        /// <summary>
        /// Skapar en onlinestämpling med längd.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <param name="stamplingEntity">Stämplingsobjekt med information om stämplingen som ska skapas.</param>
        /// <param name="varnaVidOverlappandeFranvaro">Ange OM systemet ska skriva en varning om överlappande frånvaro</param>
        /// <returns>Informationsobjekt lista som stämmer med informationsobektet på inputsidan. </returns>
        IStamplingsresultat SkapaFramtidaFranvaroOnlinestampling(string anstallningsstrang, IStamplingEntity stamplingEntity, bool varnaVidOverlappandeFranvaro);
        /// <summary>
        /// Skapar en onlinestämpling.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <param name="stamplingEntity">Stämplingsobjekt med information om stämplingen som ska skapas.</param>
        /// <returns>Informationsobjekt lista som stämmer med informationsobektet på inputsidan. </returns>
        IStamplingsresultat SkapaOnlinestampling(string anstallningsstrang, IStamplingEntity stamplingEntity, bool medKontroll);
        /// <summary>
        /// Skapa offlinestämplingar.
        /// </summary>
        /// <param name="lopNrTidterminal">Tidterminalens LOP_NR</param>
        /// <returns>OfflinestamplingResultat</returns>
        IOfflinestamplingResultat SkapaOfflinestamplingar(int lopNrTidterminal, IOfflinestamplingEntity[] stamplingar);
        /// <summary>
        /// Hämta eventuella anvpro som anställd har till förfogande.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Informationsobjekt med informationstabell med alla anvpro som anställd har.</returns>
        IProfilresultat HamtaAnvandarProfiler(string anstallningsstrang);
        /// <summary>
        /// Hämta eventuella avdelningar som chef har till förfogande.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <param name="profilEntity">Ange informationsobjektet för användarprofilen som ska visas (avdelningar som profilen kan visa)</param>
        /// <returns>Informationsobjekt med informationstabell med alla avdelningar som anställd har.</returns>
        IAvdelningresultat HamtaAvdelningar(string anstallningsstrang, IProfilEntity profilEntity);
        /// <summary>
        /// Hämta eventuella avdelningar med inne och ute personer. Måste inte match upp emotsvarande profil.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        INarvaroresultat HamtaNarvarotabla(string anstallningsstrang, IProfilEntity profilEntity, IAvdelningEntity avdelningEntity);
        /// <summary>
        /// Ladda meddelanden för angiven anställd.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Informationsobjekt med lista på meddelanden för angiven anställd.</returns>
        IMeddelandeResultat HamtaMeddelanden(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus);
        /// <summary>
        /// Kontrollerar ifall det finns nya meddelanden för den anställde.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        /// <returns>Medelandestatus</returns>
        bool KontrolleraNyaMeddelanden(string anstallningsstrang, DateTime franDatum);
        /// <summary>
        /// Hämta server-tiden.
        /// </summary>
        /// <returns>Aktuell tid på servern.</returns>
        DateTime HamtaServertid();
        /// <summary>
        /// Uppdatera meddelandets status.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        void UppdateraMeddelandeStatus(string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status);
        /// <summary>
        /// Ta bort meddelande.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningsnummer eller UCID</param>
        void RaderaMeddelande(string anstallningsstrang, string UniqueID);

        /// <summary>
        /// The page count depends on pageSize. It only lines up with the pages HamtaMeddelanden
        /// returns when both get the same anstallningsstrang, franDatum and pageSize.
        /// </summary>
        int HamtaAntalMeddelandeSidor(string anstallningsstrang, DateTime franDatum, int pageSize);
	};
}
