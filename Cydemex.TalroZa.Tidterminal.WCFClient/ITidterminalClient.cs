/*
 * Declares the client contracts for the time-terminal service. ITidterminalClient holds the shared
 * operations. ITidterminalOfflineClient and ITidterminalOnlineClient both extend it, so any
 * implementation of either must also supply every shared member. The first two interfaces are
 * declared partial; the online one is not. The signatures line up across the two derived
 * contracts: the OfflinestamplingEntity array returned by HamtaStamplingar matches the parameter
 * of SkapaOfflinestamplingar, and the IOfflinestamplingResultat that method returns is the type
 * RaderaStamplingar accepts. Most operations take the anstallningsstrang string as their first
 * argument.
 */
using System;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
  public partial interface ITidterminalClient
  {
    IStamplingsresultat SkapaOnlinestampling(string anstallningsstrang, StamplingEntity stamplingsEntity, bool medKontroll);
    IInstallningarStartsidaresultat HamtaInstallningarStartsida();
    IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang);
    IKonteringsrubrikresultat HamtaKonteringsrubriker(string anstallningsstrang);
    /// <summary>
    /// Paged lookup that takes a page size and page number; the next method instead fetches by a
    /// single value.
    /// </summary>
    IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber);
    IKonteringsbegreppresultat HamtaSpecifiktKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde);
    ITidigareStamplingarResultat HamtaTidigareStamplingar(string anstallningsstrang, DateTime franDatum, DateTime tillDatum);
    /// <summary>
    /// Also paged. The updateStatus flag and UppdateraMeddelandStatus both take a status setting,
    /// over a start date and a date range respectively.
    /// </summary>
    IMeddelandeResultat HamtaMeddelandeResultat(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus);
    Boolean KontrolleraNyaMeddelanden(string anstallningsstrang, DateTime franDatum);
    void RaderaMeddelande(string anstallningsstrang, string UniqueID);
    /// <summary>
    /// Returns a page count for a given page size, matching the pageSize used by
    /// HamtaMeddelandeResultat.
    /// </summary>
    int HamtaAntalMeddelandesidor(string anstallningsstrang, DateTime fromDate, int sidStorlek);
    void UppdateraMeddelandStatus(string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status);
  }

  public partial interface ITidterminalOfflineClient : ITidterminalClient
  {
    /// <summary>
    /// The count argument sets how many entries to fetch in one call.
    /// </summary>
    OfflinestamplingEntity[] HamtaStamplingar(int count);

    /// <summary>
    /// Takes a result object of the same type that SkapaOfflinestamplingar returns, plus a force
    /// flag.
    /// </summary>
    void RaderaStamplingar(IOfflinestamplingResultat offlineStamplingResultat, bool force);

    /// <summary>
    /// The return type is nullable, so a lookup may yield no number.
    /// </summary>
    double? HamtaAnstnr(Int32 P_ID);

    string HamtaOrsakskodNamn(Int32 orsakskodID);
  }

  public interface ITidterminalOnlineClient : ITidterminalClient
  {
    /// <summary>
    /// Read-only property for the online client's ticket state.
    /// </summary>
    bool HasTicket { get; }

    bool IsExternalUser(string userIdentificationString);

    Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings.IPinProtectedSettings PinProtectedSettings(string userIdentificationString);

    /// <summary>
    /// The PIN operations identify the person by a numeric employeeId, while the other operations
    /// use a string.
    /// </summary>
    bool SetPin(string pin, Int32 employeeId);

    Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings.IPinLoginResult ValidatePin(string pin, Int32 employeeId);

    IStamplingsresultat SkapaFramtidaFranvaroOnlinestampling(string anstallningsstrang, StamplingEntity stamplingEntity, bool varnaVidOverlappandeFranvaro);

    PrideVan.Tidterminal.Entities.Arbetspass.IArbetspassresultat HamtaArbetspass(string anstallningsstrang, DateTime date);

    PrideVan.Tidterminal.Entities.Arbetspass.IArbetspassresultat HamtaDagensArbetspass(string anstallningsstrang, DateTime date);

    PrideVan.Tidterminal.Entities.Arbetspass.IArbetspassresultat BytArbetspass(string anstallningsstrang, DateTime date, int[] arbetspassIDn);

    PrideVan.Tidterminal.Entities.Narvaro.IProfilresultat HamtaAnvandarProfiler(string anstallningsstrang);

    PrideVan.Tidterminal.Entities.Narvaro.IAvdelningresultat HamtaAvdelningar(string anstallningsstrang, TalroZa.Tidterminal.Entities.Narvaro.ProfilEntity profil);

    PrideVan.Tidterminal.Entities.Narvaro.INarvaroresultat HamtaNarvarotabla(string anstallningsstrang, TalroZa.Tidterminal.Entities.Narvaro.ProfilEntity profil, TalroZa.Tidterminal.Entities.Narvaro.AvdelningEntity avdelning);

    ISaldoinformationresultat HamtaSaldoinformation(string anstallningsstrang);

    /// <summary>
    /// Overload of the shared HamtaOrsakskoder that adds a filter flag; the one-argument form stays
    /// available through ITidterminalClient.
    /// </summary>
    IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang, bool endastFranvaro);

    PrideVan.Tidterminal.Entities.Narstaende.INarstaendeResultat HamtaNarstanede(string anstallningsstrang);

    ISkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde);

    /// <summary>
    /// Accepts the same entity array type that ITidterminalOfflineClient.HamtaStamplingar returns.
    /// </summary>
    IOfflinestamplingResultat SkapaOfflinestamplingar(OfflinestamplingEntity[] stamplingar);
  }
}
