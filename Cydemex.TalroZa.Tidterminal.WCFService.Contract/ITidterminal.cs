/*
 * Declares the WCF contract that the time terminal calls on the server, in groups for login and
 * ping, punching, shifts and attendance, account coding, information and PIN, and the offline
 * cache. Login is the only operation without a TicketEntity, and every other operation takes it as
 * its first parameter. Clients reach the contract through ProxyContainer.GetProxy, which opens a
 * BasicHttpBinding channel at the server address plus "/Tidterminal.svc". Login's datorguid,
 * datornamn, anvandarsid and datorkod have the same names as the identity values that
 * Klientinformation creates and saves.
 */
using System;
using System.ServiceModel;
using Cydemex.TalroZa.Tidterminal.Entities;
using Cydemex.TalroZa.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.PinProtectedSettings;
using Cydemex.TalroZa.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;

namespace Cydemex.TalroZa.Tidterminal.WCFService.Contract
{
    /// <summary>
    /// Tjänstekontraktet mellan tidterminalen och TalroZa-servern. Alla anrop utom Login kräver
    /// den ticket som inloggningen gav; en okänd ticket ger ett fel av typen OgiltigInloggningException.
    /// </summary>
    [ServiceContract]
    public interface ITidterminal
    {
        #region Inloggning och ping

        /// <summary>
        /// Loggar in tidterminalen. En okänd terminal registreras och väntar på godkännande.
        /// </summary>
        [OperationContract]
        Inloggningsresultat Login(Guid authentieringsguid, Guid datorguid, string datornamn, string anvandarsid, string datorkod);

        /// <summary>
        /// Pingar servern: servertid, schema för cache och uppdatering samt inloggningsstatus.
        /// </summary>
        [OperationContract]
        Pingresultat Ping(TicketEntity ticket, bool setIsFullySynchronized);

        /// <summary>
        /// With AsyncPattern set, WCF treats BeginPing and EndPing as the asynchronous form of the
        /// Ping operation, not as a second operation, so callers can use either form against the
        /// same endpoint.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPing(TicketEntity ticket, bool setIsFullySynchronized, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Has no OperationContract of its own, because WCF pairs it with BeginPing by name. Pass
        /// it the IAsyncResult that BeginPing returned; it waits for the reply and rethrows any
        /// fault from the call.
        /// </summary>
        Pingresultat EndPing(IAsyncResult result);

        [OperationContract]
        bool SkapaCacheStatus(TicketEntity ticket, DateTime datum);

        /// <summary>
        /// Sends a System.Version together with the date, so the version travels as a structured
        /// value rather than as text.
        /// </summary>
        [OperationContract]
        bool SkapaInstallationStatus(TicketEntity ticket, DateTime datum, Version version);

        #endregion

        #region Stämpling

        /// <summary>
        /// Most operations below name the employee with this anstallningsstrang, and the string is
        /// passed again on every call rather than resolved once.
        /// </summary>
        [OperationContract]
        Namnresultat HamtaNamn(TicketEntity ticket, string anstallningsstrang);

        /// <summary>
        /// OnlineRegistrationFailedException holds the same anstallningsstrang and StamplingEntity
        /// that this operation takes, so a caller that catches it still has both inputs for offline
        /// storage.
        /// </summary>
        [OperationContract]
        Stamplingsresultat SkapaOnlinestampling(TicketEntity ticket, string anstallningsstrang, StamplingEntity stamplingEntity, bool medKontroll);

        /// <summary>
        /// Takes the same inputs and returns the same Stamplingsresultat as SkapaOnlinestampling,
        /// with varnaVidOverlappandeFranvaro in place of medKontroll.
        /// </summary>
        [OperationContract]
        Stamplingsresultat SkapaFramtidaFranvaroOnlinestampling(TicketEntity ticket, string anstallningsstrang, StamplingEntity stamplingEntity, bool varnaVidOverlappandeFranvaro);

        [OperationContract]
        InstallningarStartsidaresultat HamtaInstallningarStartsida(TicketEntity ticket);

        [OperationContract]
        Orsakskoderresultat HamtaOrsakskoder(TicketEntity ticket, string anstallningsstrang);

        [OperationContract]
        Orsakskoderresultat HamtaFranvaroOrsakskoder(TicketEntity ticket, string anstallningsstrang);

        [OperationContract]
        NarstaendeResultat HamtaNarstanede(TicketEntity ticket, string anstallningsstrang);

        #endregion

        #region Arbetspass och närvarotablå

        [OperationContract]
        Arbetspassresultat HamtaArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date);

        [OperationContract]
        Arbetspassresultat HamtaDagensArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date);

        /// <summary>
        /// Takes the chosen shift ids as an int array and answers with the same Arbetspassresultat
        /// type as the two reads above it.
        /// </summary>
        [OperationContract]
        Arbetspassresultat BytArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date, int[] arbetspassIDn);

        [OperationContract]
        Profilresultat HamtaAnvandarProfiler(TicketEntity ticket, string anstallningsstrang);

        [OperationContract]
        Avdelningresultat HamtaAvdelningar(TicketEntity ticket, string anstallningsstrang, ProfilEntity profil);

        /// <summary>
        /// Needs both a ProfilEntity and an AvdelningEntity, and HamtaAvdelningar needs a
        /// ProfilEntity, so a client must hold a profile before it asks for departments, and both
        /// before it asks for the board.
        /// </summary>
        [OperationContract]
        Narvaroresultat HamtaNarvarotabla(TicketEntity ticket, string anstallningsstrang, ProfilEntity profil, AvdelningEntity avdelning);

        #endregion

        #region Kontering

        [OperationContract]
        Konteringsrubrikresultat HamtaKonteringsrubriker(TicketEntity ticket, string anstallningsstrang);

        /// <summary>
        /// Pages with pageSize and then pageNumber. The two operations after it instead address a
        /// single value by its string under the same konteringsrubrikID.
        /// </summary>
        [OperationContract]
        Konteringsbegreppresultat HamtaKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber);

        [OperationContract]
        Konteringsbegreppresultat HamtaSpecifiktKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, string varde);

        [OperationContract]
        SkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, string varde);

        #endregion

        #region Information, meddelanden och pinkod

        [OperationContract]
        Saldoinformationresultat HamtaSaldoinformation(TicketEntity ticket, string anstallningsstrang);

        [OperationContract]
        TidigareStamplingarResultat HamtaTidigareStamplingar(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, DateTime tillDatum);

        [OperationContract]
        MeddelandeResultat HamtaMeddelanden(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus);

        /// <summary>
        /// Takes the same franDatum and pageSize as HamtaMeddelanden, so the count matches that
        /// method's pages only when both calls use the same pageSize, for example 10 in each.
        /// </summary>
        [OperationContract]
        int HamtaAntalMeddelandesidor(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, int pageSize);

        [OperationContract]
        bool KontrolleraNyaMeddelanden(TicketEntity ticket, string anstallningsstrang, DateTime franDatum);

        /// <summary>
        /// These void operations are not marked IsOneWay, so WCF still waits for the reply, and a
        /// server fault reaches the caller as an exception.
        /// </summary>
        [OperationContract]
        void RaderaMeddelande(TicketEntity ticket, string anstallningsstrang, string uniqueID);

        [OperationContract]
        void UppdateraMeddelandStatus(TicketEntity ticket, string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status);

        [OperationContract]
        bool IsExternalUser(TicketEntity ticket, string userIdentificationString);

        [OperationContract]
        PinProtectedSettingsResult PinProtectedSettings(TicketEntity ticket, string userIdentificationString);

        [OperationContract]
        bool SetPin(TicketEntity ticket, string pin, int employeeId);

        /// <summary>
        /// SetPin and ValidatePin take the PIN as a string and identify the employee by an int
        /// employeeId, not by the employment string.
        /// </summary>
        [OperationContract]
        PinLoginResult ValidatePin(TicketEntity ticket, string pin, int employeeId);

        #endregion

        #region Offlinecachen

        [OperationContract]
        ForetagResultat HamtaOfflineForetag(TicketEntity ticket);

        /// <summary>
        /// The parameter order here is pageNumber, pageSize, which is the reverse of the other
        /// paged calls, so positional arguments must follow each signature. ProxyContainer raises
        /// MaxReceivedMessageSize and the reader quotas to their maximum, above BasicHttpBinding's
        /// default limit of 65536 bytes, so large replies are not rejected.
        /// </summary>
        [OperationContract]
        AnstalldaResultat HamtaOfflineAnstallda(TicketEntity ticket, int foretagsnummer, int pageNumber, int pageSize);

        [OperationContract]
        ArbetstidsreglerResultat HamtaOfflineArbetstidsregler(TicketEntity ticket, int foretagsnummer, int[] arbreglerArray);

        [OperationContract]
        Konteringsrubrikresultat HamtaOfflineKonteringsrubriker(TicketEntity ticket);

        [OperationContract]
        Konteringsbegreppresultat HamtaOfflineKonteringsbegrepp(TicketEntity ticket, int[] konteringsrubrikIDn, int foretagsnummer, bool ftgSpecifik, int pageSize, int pageNumber);

        /// <summary>
        /// Sends all the given punches in one request as OfflinestamplingEntity, which is a
        /// different type from the StamplingEntity that the online calls use.
        /// </summary>
        [OperationContract]
        OfflinestamplingResultat SkapaOfflinestamplingar(TicketEntity ticket, OfflinestamplingEntity[] stamplingar);

        #endregion
    }
}
