/*
 * Wraps the time-terminal WCF service in a stateful client. Login gets a ticket, caches the client
 * information and reports through LoginCompleted, and the wrapper methods then send that ticket
 * with each request. Proxies come from a ProxyContainer built from the updateUrl setting, which
 * GetConfigInfo reads from the exe config. Most calls go through TicketSafeInvoke: on a service
 * fault it runs Login again with the cached information when the fault names an invalid-login
 * exception, then repeats the call once. Ping runs either synchronously or through Begin/End, and
 * OnPingCompleted turns the asynchronous result or failure into a PingCompleted event.
 */
using System;
using System.Linq;
using Cydemex.TalroZa.Tidterminal.WCFService.Contract;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.Loggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using System.Diagnostics;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// A single instance holds the ticket, the cached client information and the busy flags that
    /// every call on it reads, so Login must succeed before the wrappers can be used.
    /// </summary>
    public class TidterminalServiceClient : ITidterminalOnlineClient, ITidterminalClient
    {
        #region Debugtest

        /// <summary>
        /// Passed as the first argument of the service Login call.
        /// </summary>
        Guid Authentieringsguid = new Guid("00000000-0000-0000-0000-000000000000");
        /// <summary>
        /// Reused across logins: it is reset and started at the beginning of each Login attempt, so
        /// it only ever holds the latest attempt's time.
        /// </summary>
        Stopwatch stopwatch = new Stopwatch();

        #endregion

        #region Fält.
 
        /// <summary>
        /// Null until a Login call returns a result. Login replaces it, with null too if the
        /// returned result holds no ticket. A login that throws leaves the previous ticket in
        /// place.
        /// </summary>
        private TicketEntity m_Inloggningsticket;
        /// <summary>
        /// Created once in the constructor. Close, and failed asynchronous pings, close it, and
        /// each wrapper asks it for a proxy at the start of each call.
        /// </summary>
        private ProxyContainer m_ProxyContainer;
        /// <summary>
        /// True only while Login is running. Login checks it on entry to reject nested or
        /// concurrent calls.
        /// </summary>
        private bool m_LoginInProgress;
        /// <summary>
        /// Set and cleared only by SkapaOnlinestampling; the other wrappers leave it untouched.
        /// </summary>
        private bool m_IsBusy;
        
        // Läser från konfigurationsfilen App.config/Tidterminal.exe.config
        private const string UPDATEURL = "updateUrl";

        // Used to log in again when the server no longer accepts the current ticket.
        // A local version is cached on each login
        Klientinformation m_CachedKlientinformation;

        #endregion

        /// <summary>
        /// Skapar en instans av TidterminalServiceClient.
        /// </summary>
        public TidterminalServiceClient()
        {
            // GetConfigInfo returns the empty string when updateUrl is absent, and that empty
            // string is what the container then receives.
            m_ProxyContainer = new ProxyContainer(GetConfigInfo(UPDATEURL));
        }

        #region Egenskaper.

        /// <summary>
        /// Hämtar ett värde som anger om en inloggning pågår.
        /// </summary>
        public bool LoginInProgress
        {
            get { return m_LoginInProgress; }
        }

        /// <summary>
        /// Hämtar ett värde som anger om tidterminalen arbetar.
        /// </summary>
        public bool IsBusy
        {
            get { return m_IsBusy; }
        }

        /// <summary>
        /// Hämtar ett värde som anger om tidterminalen har en ticket.
        /// </summary>
        public bool HasTicket
        {
            get
            {
                // Only checks for null, so the ticket may still be one the server no longer
                // accepts. That is the case TicketSafeInvoke handles.
                if (m_Inloggningsticket == null)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion


        #region Events.
        /// <summary>
        /// Skapas när tidterminalen har loggat in i servern.
        /// </summary>
        public event LoginCompletedDelegate LoginCompleted;

        /// <summary>
        /// Skapas när tidterminalen har pingat servern.
        /// </summary>
        public event PingCompletedDelegate PingCompleted;
        /// <summary>
        /// Signatur för metoden som användas för pinginformation.
        /// </summary>
        /// <param name="resultat">Resultat från pingmetoden.</param>
        public delegate void PingCompletedDelegate(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.IPingresultat resultat);

        /// <summary>
        /// Signatur för metoden som används för inloggningsinformation.
        /// </summary>
        /// <param name="inloggningsresultat">Inloggningsresultatet.</param>
        /// <param name="milliseconds">Antal millisekunder anropet till servern tog.</param>
        public delegate void LoginCompletedDelegate(Inloggningsresultat inloggningsresultat, long milliseconds);

        #endregion

        #region Metoder.
        /// <summary>
        /// Avslutar anslutningen mot servern.
        /// </summary>
        public void Close()
        {
            // Only the container is closed. The ticket and cached client information stay, so
            // HasTicket is still true afterwards.
            m_ProxyContainer.Close();
        }

        /// <summary>
        /// Retrieves the information set to key in the AppSettings section of the configuration file
        /// </summary>
        /// <param name="key">The key string indicating where the information is located</param>
        /// <returns>The value of the configuration file's AppSettings key</returns>
        public static string GetConfigInfo(string key)
        {
            string value = string.Empty;
            // XDocument.Load runs as soon as this query is built and throws if the file cannot be
            // read, which also makes the constructor throw. Descendants matches add elements in
            // any section, not only appSettings, so the first element anywhere whose key attribute
            // equals key wins.
            var query = from c in System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "Tidterminal.exe.config")).Descendants("add")
                        where (string)c.Attribute("key") == key
                        select c;

            // When no element matches, the empty string is returned. The filter runs again over
            // the already loaded document at the next line; the file is not reloaded.
            if (query.FirstOrDefault() != null)
            {
                value = query.FirstOrDefault().Attribute("value").Value;
            }

            return value;
        }


        /// <summary>
        /// Försöker derivera hostname och port från en Uri.
        /// </summary>
        /// <param name="uri">
        /// Uri som hostname och port hämtas från
        /// </param>
        /// <returns>
        /// String med hostname och port.
        /// </returns>
        public static string HostnameAndPort(Uri uri)
        {
            // Concatenates the two parts with no separator. A URI with host server and port 8080
            // gives server8080, whatever its scheme or path.
            return uri.DnsSafeHost + uri.Port.ToString();
        }

        /// <summary>
        /// Runs the service call and returns its result. If the call throws
        /// FaultException&lt;ExceptionDetail&gt;, it is run a second time, and only when the fault
        /// names the invalid-login exception does a re-login come first. Any other exception, and
        /// any exception from the second attempt, goes to the caller.
        /// </summary>
        private T TicketSafeInvoke<T>(Func<T> anrop)
        {
            try {
 
                return anrop();
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> e)
            {

                // The server's exception type arrives only as the string in ExceptionDetail.Type,
                // so it is compared with the client-side type's full name.
                if (e.Detail.Type == typeof(Cydemex.TalroZa.PrideVan.Common.Exceptions.OgiltigInloggningException).FullName)
                {
                    // Login swallows its own errors and returns at once if a login is already
                    // running, so the retry below can still go out with the old ticket.
                    Login(m_CachedKlientinformation);
                }

                // The callers' lambdas read m_Inloggningsticket when invoked, so after a
                // successful re-login this second attempt carries the new ticket. Faults of any
                // other type are retried unchanged.
                return anrop();

            }
        }

        /// <summary>
        /// Same fault handling as the generic overload, for service operations that return nothing.
        /// </summary>
        private void TicketSafeInvoke(Action anrop)
        {
            try
            {
                anrop();
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> e)
            {

                if (e.Detail.Type == typeof(Cydemex.TalroZa.PrideVan.Common.Exceptions.OgiltigInloggningException).FullName)
                {
                    Login(m_CachedKlientinformation);
                }
                // As in the generic overload, a second attempt that fails throws straight to the
                // caller.
                anrop();

            }
        }

        /// <summary>
        /// Pingar servern.
        /// </summary>
        /// <returns> false om tidterminalen inte var inloggad.</returns>
        public bool Ping(bool async, bool setIsFullySynchronized)
        {
            try
            {
                // With no ticket the server is never contacted. The asynchronous caller still gets
                // a PingCompleted event with ServerDownSchemasaved, and both modes return false.
                if (m_Inloggningsticket == null)
                {
                    if (async)
                    {
                        Pingresultat pingresultat = new Pingresultat(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.ServerDownSchemasaved);
                        PingCompleted(pingresultat);
                    }

                    return false;
                }
                
                // A ticket only gets set inside Login, which caches the client information first.
                // So any retry triggered from here has client information to log in with.
                ITidterminal client = m_ProxyContainer.GetProxy();
 
                // The proxy itself is passed as the async state, so OnPingCompleted can call
                // EndPing on the same proxy that began the call.
                if (async)
                    client.BeginPing(m_Inloggningsticket, setIsFullySynchronized, OnPingCompleted, client);

                else
                    TicketSafeInvoke(() => client.Ping(m_Inloggningsticket, setIsFullySynchronized));
                // True means the asynchronous request was sent or the synchronous ping returned.
                // The synchronous ping's own result is discarded.
                return true;
            }
            catch (MissingMethodException)
            {
                // A MissingMethodException is treated as a contract mismatch between client and
                // service and is reported as IncorrectProtocol without closing the proxy
                // container.
                Logging.LogError(Source.TidterminalServiceClient, "Kommunikationskontraktet är brutet.");

                if (async)
                {
                    var pingresultat = new Pingresultat(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.IncorrectProtocol);
                    PingCompleted(pingresultat);

                }
                return false;
            }
            catch (Exception ex)
            {
                // The synchronous path only logs here and returns false; it neither closes the
                // container nor raises an event.
                Logging.LogError(Source.TidterminalServiceClient, "Serverping misslyckades.", ex);

                if (async)
                {
                    // Only the asynchronous path closes the proxy container on a general failure.
                    m_ProxyContainer.Close();
                    var pingresultat = new Pingresultat(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.ServerDownSchemasaved);
                    // BeginInvoke raises the event on a thread-pool thread, while every other path
                    // in Ping and OnPingCompleted calls PingCompleted on the current thread.
                    PingCompleted.BeginInvoke(pingresultat, null, null);
                }
                return false;
            }
        }

        /// <summary>
        /// Metoden anropas när Pingmetoden har avslutats.
        /// </summary>
        /// <param name="asyncResult">Data från asynk-anropet.</param>
        public void OnPingCompleted(IAsyncResult asyncResult)
        {
            try
            {
                // Runs on the callback thread of the asynchronous call, and any exception that
                // EndPing throws is caught below.
                var resultat = (asyncResult.AsyncState as ITidterminal).EndPing(asyncResult);
                PingCompleted(resultat);
            }
            catch (MissingMethodException)
            {
                // Version och klient kommunicerar inte korrekt.
                m_ProxyContainer.Close();
                // Unlike the same case in Ping, the proxy container is closed before
                // IncorrectProtocol is reported.
                var resultat = new Pingresultat(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.IncorrectProtocol);
                PingCompleted(resultat);
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> e)
            {
                // An invalid-login fault is not logged but is otherwise handled like any other
                // fault: the container is closed and ServerDownSchemasaved is reported. No
                // re-login happens here, unlike in TicketSafeInvoke.
                if (e.Detail.Type != typeof(Cydemex.TalroZa.PrideVan.Common.Exceptions.OgiltigInloggningException).FullName)
                {
                    
                    Logging.LogError(Source.TidterminalServiceClient, "Serverping misslyckades.", e);
                }

                m_ProxyContainer.Close();
                var resultat = new Pingresultat(PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.ServerDownSchemasaved);
                PingCompleted(resultat);

               
            }
            catch (Exception ex)
            {
                // Any other failure, such as a timeout or a communication error, is logged and
                // leads to the same closed container and ServerDownSchemasaved result.
                Logging.LogError(Source.TidterminalServiceClient, "Serverping misslyckades.", ex);
                m_ProxyContainer.Close();
                var resultat = new Pingresultat(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning.Inloggningsstatus.ServerDownSchemasaved);
                PingCompleted(resultat);

            }
        }

        /// <summary>
        /// Loggar in klienten mot servern.
        /// </summary>
        /// <param name="klientinfo">Information om klienten.</param>
        public void Login(Klientinformation klientinfo)
        {
            // Re-entrancy guard. A second call while a login runs, including one made from
            // TicketSafeInvoke, returns without caching anything or raising LoginCompleted.
            if (m_LoginInProgress == true)
                return;

            // Cache client information
           m_CachedKlientinformation = klientinfo;

            
            try
            {
                // The timing covers getting the proxy as well as the server call, so the
                // milliseconds passed to LoginCompleted include proxy setup.
                stopwatch.Reset();
                stopwatch.Start();

                ITidterminal client = m_ProxyContainer.GetProxy();
                // Set after GetProxy, but the finally block clears it on every path, so a GetProxy
                // that throws cannot leave later logins blocked.
                m_LoginInProgress = true;

                Inloggningsresultat inloggningsresultat = client.Login(Authentieringsguid, 
                                                                        klientinfo.Datorguid, 
                                                                        klientinfo.Datornamn, 
                                                                        klientinfo.Anvandarsid, 
                                                                        klientinfo.Datorkod
                                                                        );

                // Stored before LoginCompleted fires, so handlers already see HasTicket for the
                // new result. The client information was cached before the try, so later re-logins
                // reuse it whether this attempt succeeds or not.
                m_Inloggningsticket = inloggningsresultat.Ticket;
                stopwatch.Stop();

                LoginCompleted(inloggningsresultat, stopwatch.ElapsedMilliseconds);
            }
            catch (Exception)
            {
                // Failures end here, including an exception thrown by a LoginCompleted handler on
                // the success path. Subscribers then receive a null result with zero milliseconds,
                // so handlers must accept null.
                Logging.LogInformation(Source.TidterminalServiceClient, "Fel vid inloggning");
                LoginCompleted(null, 0);
            }
            finally
            {
                m_LoginInProgress = false;
            }
        }

        /// <summary>
        /// Hämtar namnet till anställningen.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <returns>Namnet till anställningen.</returns>
        public Cydemex.TalroZa.PrideVan.Tidterminal.Entities.INamnresultat HamtaNamn(string anstallningsstrang)
        {
            // loginticket är null
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            // Pattern shared by the wrappers below: throw InvalidOperationException while there is
            // no ticket, take a proxy for this call, and send the request through TicketSafeInvoke
            // so that one invalid-login fault leads to a re-login and a single retry.
            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.HamtaNamn(m_Inloggningsticket, anstallningsstrang)); 
  
        }


        
        /// <summary>
        /// Skapa stämpling online.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="stamplingsEntity">Stämplingen som ska skapas.</param>
        /// <param name="medKontroll">Anger om stämplingen ska kontrolleras.</param>
        /// <returns>Resultatet av stämplingen.</returns>
        public IStamplingsresultat SkapaOnlinestampling(string anstallningsstrang,
                                                                   StamplingEntity stamplingsEntity,
                                                                   bool medKontroll)
        {
            #region Preparations and validation

            // loginticket är null
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            // A null or empty employee string is rejected before any network traffic, as are the
            // direction and reason-code checks that follow.
            if (string.IsNullOrEmpty(anstallningsstrang))
                throw new ArgumentException("Felaktig anställningssträng.", "anstallningsstrang");

            if (stamplingsEntity.Riktning == Riktning.Okand)
                throw new ArgumentException("Riktning en angivet.", "riktning");

            // A reason code is missing only when all three fields are unset. OrsakskodID 0, type
            // Okand and an empty name throws, but ID 0, type Okand and a non-empty name passes.
            if ((stamplingsEntity.OrsakskodID <= 0) &&
                (stamplingsEntity.OrsakskodTyp == OrsakskodTyp.Okand) &&
                (string.IsNullOrEmpty(stamplingsEntity.OrsakskodNamn)))
                throw new ArgumentException("Orsakskod måste anges.", "orsakskod");
            #endregion

            #region Trying the actual call

            IStamplingsresultat stamplingsresultat = null;
            try
            {
                // IsBusy is true only for the span of this call. The finally block clears it
                // whether the call returns or throws.
                m_IsBusy = true;
                
                // Called directly, not through TicketSafeInvoke, so an invalid-login fault gets no
                // re-login or retry here.
                stamplingsresultat = m_ProxyContainer.GetProxy().SkapaOnlinestampling(m_Inloggningsticket, anstallningsstrang, stamplingsEntity, medKontroll);
            
            }
            catch (Exception ex)
            { 
                // Every failure, faults included, is rethrown as OnlineRegistrationFailedException
                // built from the employee string, the stamp and the caught exception.
                throw new OnlineRegistrationFailedException(anstallningsstrang, stamplingsEntity, ex);
            }
            finally
            {
                m_IsBusy = false;
            }
            #endregion

            return stamplingsresultat;
        }

        /// <summary>
        /// Skapar framtida frånvarostämplingar online.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="stamplingEntity">Stämplingsobjekt.</param>
        /// <param name="varnaVidOverlappandeFranvaro">Anger om det ska varnas för överlappande frånvaro.</param>
        /// <returns>Stämplingsresultat.</returns>
        public IStamplingsresultat SkapaFramtidaFranvaroOnlinestampling(string anstallningsstrang,
                                                                StamplingEntity stamplingEntity,
                                                                bool varnaVidOverlappandeFranvaro)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            if (string.IsNullOrEmpty(anstallningsstrang))
                throw new ArgumentException("Felaktig anställningssträng.", "anstallningsstrang");

            if (stamplingEntity.Riktning == Riktning.Okand)
                throw new ArgumentException("Riktning en angivet.", "riktning");

            // Stricter than SkapaOnlinestampling: a positive OrsakskodID is required, and a known
            // reason type or a name alone does not pass.
            if (stamplingEntity.OrsakskodID <= 0)
                throw new ArgumentException("Orsakskod måste anges.", "orsakskod");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Unlike SkapaOnlinestampling, this stamp goes through TicketSafeInvoke, so a fault
            // leads to a second send of the same stamp.
            return TicketSafeInvoke(() => client.SkapaFramtidaFranvaroOnlinestampling(m_Inloggningsticket, anstallningsstrang, stamplingEntity, varnaVidOverlappandeFranvaro));
        }

        /// <summary>
        /// Hämtar inställningar för startsidan på tidterminalen.
        /// </summary>
        /// <returns>Inställningar för startsidan på tidterminalen.</returns>
        public IInstallningarStartsidaresultat HamtaInstallningarStartsida()
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Takes no employee string; the ticket alone identifies the request.
            return TicketSafeInvoke(() => client.HamtaInstallningarStartsida(m_Inloggningsticket));
        }

        /// <summary>
        /// Hämtar orsakskoder.
        /// </summary>
        /// <returns>Lista med orsakskoder.</returns>
        public IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang)
        {
            // Delegates with endastFranvaro false, so this overload uses the service's full
            // HamtaOrsakskoder operation.
            return HamtaOrsakskoder(anstallningsstrang, false);
        }

        /// <summary>
        /// Hämta franvaroOrsakskoder
        /// </summary>
        /// <param name="anstallningsstrang">.</param>
        /// <param name="endastFranvaro">Hämta endast frånvaro orsakskoder</param>
        /// <returns>Lista med orsakskoder.</returns>
        public IOrsakskoderresultat HamtaOrsakskoder(string anstallningsstrang, bool endastFranvaro)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();

            IOrsakskoderresultat orsakskoderresultat = null;
            // The flag selects between two different service operations. Both get the same ticket
            // and employee string.
            if (endastFranvaro == false)
            {
                orsakskoderresultat = TicketSafeInvoke(() => client.HamtaOrsakskoder(m_Inloggningsticket, anstallningsstrang));
            }
            else
            {
               
                orsakskoderresultat = TicketSafeInvoke(() => client.HamtaFranvaroOrsakskoder(m_Inloggningsticket, anstallningsstrang));
            }

            return orsakskoderresultat;
        }
       

        /// <summary>
        /// Hämtar närstående till användaren.
        /// </summary>
        /// <returns>Lista med närstående till användaren.</returns>
        public INarstaendeResultat HamtaNarstanede(string anstallningsstrang)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // The method name keeps the service operation's spelling, HamtaNarstanede, so both
            // must change together.
            return TicketSafeInvoke(() => client.HamtaNarstanede(m_Inloggningsticket, anstallningsstrang));
        }



        /// <summary>
        /// Hämtar arbetspasset för användaren.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="date">Datum för arbetspasset.</param>
        /// <returns>Lista med användarens arbetspass.</returns>
        public IArbetspassresultat HamtaArbetspass(string anstallningsstrang, DateTime date)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Forwards date unchanged; any day or time handling happens on the service side.
            return TicketSafeInvoke(() => client.HamtaArbetspass(m_Inloggningsticket, anstallningsstrang, date));
        }

        /// <summary>
        /// Hämtar arbetspasset för användaren.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="date">Datum för arbetspasset.</param>
        /// <returns>Lista med användarens arbetspass.</returns>
        public IArbetspassresultat HamtaDagensArbetspass(string anstallningsstrang, DateTime date)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Same arguments and checks as HamtaArbetspass, but calls the service's
            // HamtaDagensArbetspass operation.
            return TicketSafeInvoke(() => client.HamtaDagensArbetspass(m_Inloggningsticket, anstallningsstrang, date));
        }

        /// <summary>
        /// Byter arbetspass för användaren.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="date">Datum för arbetspasset.</param>
        /// <param name="arbetspassIDn">ID:n för arbetspassen.</param>
        /// <returns>Resultatet av bytet.</returns>
        public IArbetspassresultat BytArbetspass(string anstallningsstrang, DateTime date,  int[] arbetspassIDn)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // arbetspassIDn is forwarded as given, with no null or empty check on the client.
            return TicketSafeInvoke(() => client.BytArbetspass(m_Inloggningsticket,anstallningsstrang, date, arbetspassIDn));
        }

       
           /// <summary>
        /// Hämtar användarens profiler.
        /// </summary>
        /// <returns>Användarens profiler.</returns>
        public IProfilresultat HamtaAnvandarProfiler(string anstallningsstrang)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");
  
            ITidterminal client = m_ProxyContainer.GetProxy();
            // The profile entities returned here are what HamtaAvdelningar and HamtaNarvarotabla
            // take back as their profil argument.
            return TicketSafeInvoke(() => client.HamtaAnvandarProfiler(m_Inloggningsticket, anstallningsstrang));
        }

        /// <summary>
        /// Hämta avdelningar för användaren
        /// </summary>
        /// <returns>Lista med avdelningar</returns>
        public IAvdelningresultat HamtaAvdelningar(string anstallningsstrang, ProfilEntity profil)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.HamtaAvdelningar(m_Inloggningsticket, anstallningsstrang, profil));
        }

        /// <summary>
        /// Hämta data för närvarotabellen
        /// </summary>
        /// <returns>Lista med anställda till närvarotabellen</returns>
        public INarvaroresultat HamtaNarvarotabla(string anstallningsstrang, ProfilEntity profil, AvdelningEntity avdelning)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // profil and avdelning are forwarded unchanged, so the same entity objects the caller
            // received earlier go back to the service.
            return TicketSafeInvoke(() => client.HamtaNarvarotabla(m_Inloggningsticket, anstallningsstrang, profil, avdelning));
        }

        /// <summary>
        /// Hämta konteringsrubriker
        /// </summary>
        /// <returns>Lista med konteringsrubriker</returns>
        public IKonteringsrubrikresultat HamtaKonteringsrubriker(string anstallningsstrang)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // The rubric IDs in this result are the konteringsrubrikID values that the begrepp
            // methods below expect.
            return TicketSafeInvoke(() => client.HamtaKonteringsrubriker(m_Inloggningsticket, anstallningsstrang));
        }

        /// <summary>
        /// Hämta konteringsbegrepp
        /// </summary>
        /// <returns>Lista med konteringsbegrepp</returns>
        public IKonteringsbegreppresultat HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // pageSize and pageNumber go to the service in the same order as this method's
            // parameters; HamtaOfflineKonteringsbegrepp does not keep that order.
            return TicketSafeInvoke(() => client.HamtaKonteringsbegrepp(m_Inloggningsticket, anstallningsstrang, konteringsrubrikID, pageSize, pageNumber));
        }

       /// <summary>
        /// Hämta ett specifikt konteringsbegrepp
        /// </summary>
        /// <returns>Konteringsbegrepp</returns>
        public IKonteringsbegreppresultat HamtaSpecifiktKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Looks up a single value under one rubric, while SkapaKonteringsbegrepp below takes
            // the same three arguments to create one.
            return TicketSafeInvoke(() => client.HamtaSpecifiktKonteringsbegrepp(m_Inloggningsticket, anstallningsstrang, konteringsrubrikID, varde));
        }

        /// <summary>
        /// Skapa konteringsbegrepp
        /// </summary>
        /// <returns>Konteringsbegrepp</returns>
        public ISkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Because this goes through TicketSafeInvoke, a fault after the server has already
            // created the value leads to a second create request with the same arguments.
            return TicketSafeInvoke(() => client.SkapaKonteringsbegrepp(m_Inloggningsticket, anstallningsstrang, konteringsrubrikID, varde));
        }


        /// <summary>
        /// Hämtar användarens saldon
        /// </summary>
        /// <returns>Användarens saldon</returns>
        public ISaldoinformationresultat HamtaSaldoinformation(string anstallningsstrang)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Same ticket check and retry behaviour as the other read wrappers.
            return TicketSafeInvoke(() => client.HamtaSaldoinformation(m_Inloggningsticket, anstallningsstrang));
        }

        /// <summary>
        /// Hämtar användarens stämplingar under önskat datum
        /// </summary>
        /// <returns>Användarens stämplingar</returns>
        public ITidigareStamplingarResultat HamtaTidigareStamplingar(string anstallningsstrang, DateTime franDatum, DateTime tillDatum)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // franDatum and tillDatum are forwarded without checking that the first comes before
            // the second.
            return TicketSafeInvoke(() => client.HamtaTidigareStamplingar(m_Inloggningsticket, anstallningsstrang, franDatum, tillDatum));
        }

        /// <summary>
        /// Hämtar alla meddelanden fram till ett specifikt datum.
        /// </summary>
        public IMeddelandeResultat HamtaMeddelandeResultat(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Calls the service operation HamtaMeddelanden, whose name differs from this method's.
            // updateStatus is forwarded as given.
            return TicketSafeInvoke(() => client.HamtaMeddelanden(m_Inloggningsticket, anstallningsstrang, franDatum, pageSize, pageNumber, updateStatus));
        }

        /// <summary>
        /// Returns the service's boolean answer for the employee string and franDatum. As with the
        /// other wrappers, a ticket is required and an invalid-login fault leads to one retry.
        /// </summary>
        public bool KontrolleraNyaMeddelanden(string anstallningsstrang, DateTime franDatum)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.KontrolleraNyaMeddelanden(m_Inloggningsticket, anstallningsstrang, franDatum));
        }

        /// <summary>
        /// Check if the current user is an external user
        /// </summary>
        /// <returns></returns>
        public bool IsExternalUser(string userIdentificationString)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");
            ITidterminal client = m_ProxyContainer.GetProxy();
            // Uses the same employee identifying string as the other wrappers, under a different
            // parameter name.
            return TicketSafeInvoke(() => client.IsExternalUser(m_Inloggningsticket, userIdentificationString));
        }

        /// <summary>
        /// retrive info about feature availability
        /// </summary>
        /// <returns></returns>
        public IPinProtectedSettings PinProtectedSettings(string userIdentificationString)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");
            ITidterminal client = m_ProxyContainer.GetProxy();
            // The method name matches the service operation's, not the result type
            // IPinProtectedSettings.
            return TicketSafeInvoke(() => client.PinProtectedSettings(m_Inloggningsticket, userIdentificationString));
        }

        /// <summary>
        /// Identifies the employee by a numeric id rather than the employee string used by most
        /// wrappers. The pin is sent as given, with no client-side check.
        /// </summary>
        public bool SetPin(string pin, int employeeId)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");
            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.SetPin(m_Inloggningsticket, pin, employeeId));
        }

        /// <summary>
        /// A retry after an invalid-login fault sends the same pin a second time.
        /// </summary>
        public IPinLoginResult ValidatePin(string pin, int employeeId)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");
            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.ValidatePin(m_Inloggningsticket, pin, employeeId));
        }

        /// <summary>
        /// The offline wrappers from here on take no employee string. They are keyed by the ticket
        /// and, where given, a company number.
        /// </summary>
        public IForetagResultat HamtaOfflineForetag()
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.HamtaOfflineForetag(m_Inloggningsticket));
        }

        /// <summary>
        /// Paging parameters go to the service in the order PageNumber, PageSize, matching this
        /// method's parameters.
        /// </summary>
        public IAnstalldaResultat HamtaOfflineAnstallda(int foretagsnummer, int PageNumber, int PageSize)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.HamtaOfflineAnstallda(m_Inloggningsticket, foretagsnummer, PageNumber, PageSize));
        }

        /// <summary>
        /// arbreglerArray is forwarded unchanged, with no null or empty check on the client.
        /// </summary>
        public IArbetstidsreglerResultat HamtaOfflineArbetstidsregler(int foretagsnummer, int[] arbreglerArray)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            return TicketSafeInvoke(() => client.HamtaOfflineArbetstidsregler(m_Inloggningsticket, foretagsnummer, arbreglerArray));
        }

        /// <summary>
        /// The whole array goes in one service call, and a retry after a fault resends the same
        /// array.
        /// </summary>
        public IOfflinestamplingResultat SkapaOfflinestamplingar(OfflinestamplingEntity[] stamplingar)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Returns the service's IOfflinestamplingResultat for the batch as a whole.
            return TicketSafeInvoke(() => client.SkapaOfflinestamplingar(m_Inloggningsticket, stamplingar));
        }

        public IKonteringsrubrikresultat HamtaOfflineKonteringsrubriker()
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Counterpart of HamtaKonteringsrubriker without an employee string.
            return TicketSafeInvoke(() => client.HamtaOfflineKonteringsrubriker(m_Inloggningsticket));
        }

        public IKonteringsbegreppresultat HamtaOfflineKonteringsbegrepp(int[] konteringsrubrikIDn, int ftgNr, bool ftgSpecifik, int PageNumber, int PageSize)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Passes PageSize before PageNumber to the service, the reverse of this method's own
            // parameter order and of the order used in HamtaOfflineAnstallda.
            return TicketSafeInvoke(() => client.HamtaOfflineKonteringsbegrepp(m_Inloggningsticket, konteringsrubrikIDn, ftgNr, ftgSpecifik, PageSize, PageNumber));
        }

        public bool SkapaCacheStatus(DateTime datum)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Returns the service's boolean answer for the given date.
            return TicketSafeInvoke(() => client.SkapaCacheStatus(m_Inloggningsticket, datum));
        }

        public bool SkapaInstallationStatus(DateTime datum, Version version)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // version is the System.Version supplied by the caller, forwarded with the date.
            return TicketSafeInvoke(() => client.SkapaInstallationStatus(m_Inloggningsticket, datum, version));
        }

        /// <summary>
        /// Tar bort ett meddelande.
        /// </summary>
        /// <param name="anstallningsstrang"> anställningsnumret på den anställda som ska ta bort det valda meddelandet </param>
        /// <param name="UniqueID"> identifiera vilket meddelande som skall tas bort </param>
        public void RaderaMeddelande(string anstallningsstrang, string UniqueID)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Uses the Action overload of TicketSafeInvoke because the operation returns nothing,
            // so an invalid-login fault makes the deletion request go out a second time.
            TicketSafeInvoke(() => client.RaderaMeddelande(m_Inloggningsticket, anstallningsstrang, UniqueID));
        }


        public int HamtaAntalMeddelandesidor(string anstallningsstrang, DateTime fromDate, int sidStorlek)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Returns the service's page count for the given page size. Zero or negative sizes are
            // not checked here.
            return TicketSafeInvoke(() => client.HamtaAntalMeddelandesidor(m_Inloggningsticket, anstallningsstrang, fromDate, sidStorlek));
        }

        public void UppdateraMeddelandStatus(string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status)
        {
            if (m_Inloggningsticket == null)
                throw new InvalidOperationException("Ticket inte mottagen.");

            ITidterminal client = m_ProxyContainer.GetProxy();
            // Action overload: after an invalid-login fault, the status update is sent once more
            // with the same date range and status.
            TicketSafeInvoke(() => client.UppdateraMeddelandStatus(m_Inloggningsticket, anstallningsstrang, fromDate, toDate, status));
        }

        # endregion
    }
}
