/*
 * Runs the terminal's main window from start to shutdown. The constructor checks that only one
 * instance runs, parses the command line, resolves and stores the server URL, and loads the local
 * client settings. A background worker then shows a startup panel and logs in. The login result
 * and a DispatcherTimer ping every 30 seconds drive SwitchOnlineMode, which enables the controls,
 * sets the online indicator, and either reloads the main page or shows an offline message. While
 * offline, the page runs against a local SQL CE client that RefreshCache fills, and offline
 * registrations are sent back once the terminal is online again. Flags such as m_ReloadOnNextPing
 * and m_RestartAndTryUpdateOnNextPing carry decisions from the exception handler and the
 * inactivity logic to the next ping tick, and keyboard and numpad input goes to the topmost child
 * of Detaljgrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Threading;
using System.Configuration;
using System.Net;
using System.Diagnostics;
using System.Xml;
using System.Windows.Threading;
using Cydemex.TalroZa.Tidterminal.Loggning;
using System.Reflection;
using Tidterminal.Common;
using System.ServiceModel;
using Tidterminal.Controls;
using Cydemex.TalroZa.TinyUpdateFramework.Implementation;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Tidterminal.Plugin;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using Tidterminal.Meddelande;
using System.Deployment.Application;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Security;
using System.IO;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using System.Windows.Media.Animation;
using Tidterminal.Uppstart;
using Tidterminal.Valkommenpanel;
using Microsoft.Win32;

namespace Tidterminal
{
    /// <summary>
    /// Huvudklass för tidterminalen.
    /// </summary>
    public partial class StartWindow : ResizableWindow, IStart
    {
        /// <summary>
        /// Signature of LoginCompleted: a success flag and how many milliseconds the login round
        /// trip took.
        /// </summary>
        public delegate void LoginCompletedDelegate(bool resultat, long millisekunder);
        /// <summary>
        /// Raised at the end of m_Client_LoginCompleted whenever the response was not ignored, also
        /// when the server gave no result; the flag passed is always true.
        /// </summary>
        public event LoginCompletedDelegate LoginCompleted;

        #region --- UnmanagedMethods ---
        /// <summary>
        /// Win32 import that brings the window with the given handle to the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion
        #region --- Privata fält ---
        /// <summary>
        /// Typvariabel för referens till tidterminalklienten.
        /// </summary>
        // Klienter
        private TidterminalServiceClient m_Client;
        /// <summary>
        /// Local SQL CE store used for the cache and for offline registrations. GetOfflineClient
        /// creates it lazily with the alias and password held in m_Klientinformation, and Shutdown
        /// sets it back to null.
        /// </summary>
        private TidterminalSqlCEClient m_OfflineClient;

        // Inställningar
        private IInstallningarStartsidaresultat m_Settings;

        // Timers
        private DispatcherTimer m_PingTimer = new DispatcherTimer();

        // Inga separerade trådar skall användas måste kontrollera lås innan trådarna kommer åt 
        private object m_SyncRoot = new object();

        // Undersidor
        private ValkommenPanel m_ValkommenPanel;
        /// <summary>
        /// Local client settings, loaded in the constructor for the server's host and port; they
        /// hold the alias, database password, login status, card-only input flag and last-update
        /// bookkeeping, and are written back through SaveSettings.
        /// </summary>
        private Klientinformation m_Klientinformation;
        // Huvudsida
        private Huvudsida.Huvudsida m_Huvudsida;

        //  Pluginhandler
        private PluginManager m_PluginManager = new PluginManager();

        /// <summary>
        /// Number of ping ticks without user input before OnInactivity runs: ceil(180 / 30) = 6, so
        /// roughly three minutes. A welcome delay of 200 seconds would give ceil(6.67) = 7. The
        /// constants it reads are compile-time values, so declaring them further down is fine.
        /// </summary>
        private static readonly int PINGSBEFOREWELCOMESCREEN = Convert.ToInt32(Math.Ceiling((TimeSpan.FromSeconds(SECONDS_BEFORE_WELCOMESCREEN).TotalSeconds / TimeSpan.FromSeconds(PING_INTERVAL_SECONDS).TotalSeconds)));

        /// <summary>
        /// Ping timer interval in seconds; also the divisor in PINGSBEFOREWELCOMESCREEN.
        /// </summary>
        private const int PING_INTERVAL_SECONDS = 30;
        /// <summary>
        /// Inactivity time in seconds that PINGSBEFOREWELCOMESCREEN turns into a ping count.
        /// </summary>
        private const int SECONDS_BEFORE_WELCOMESCREEN = 180;
        private const int MAXNUMBEROFTRIES = 22;
        /// <summary>
        /// Milliseconds Shutdown sleeps before it queues the application shutdown.
        /// </summary>
        private const int PROCESSSEARCHSLEEPTIME = 1000; //1 sekund

        /// <summary>
        /// Makes the layout update and working-set trim in m_PingTimer_Tick run only once, on the
        /// first tick that gets past the busy and restart checks.
        /// </summary>
        private bool HasEmptyWorkingSetRun;

        /// <summary>
        /// Set by the exception handler and TryUpdate paths; the next tick then calls
        /// RestartApplication(true), which checks for an update before shutting down.
        /// </summary>
        private bool m_RestartAndTryUpdateOnNextPing;
        /// <summary>
        /// Set when the theme changes during inactivity; the next tick calls
        /// RestartApplication(false) and restarts without an update check.
        /// </summary>
        private bool m_RestartOnNextPing;
        /// <summary>
        /// Asks the next login or ping response to rebuild the main page through ReloadTidterminal;
        /// every reader clears it before acting on it.
        /// </summary>
        private bool m_ReloadOnNextPing;

        /// <summary>
        /// Toggled by administrative task 3 and exposed through IsDiagnosticsMode.
        /// </summary>
        private bool m_DiagnosticsMode;
        /// <summary>
        /// While set, m_Client_LoginCompleted and m_Client_PingCompleted drop their responses. Each
        /// ping tick clears it first thing, and TryLogin clears it too, so it lasts at most until
        /// the next tick.
        /// </summary>
        private bool m_DisablePingAndLogingResponseForOnePing;

        /// <summary>
        /// Maximized unless a --window argument is given.
        /// </summary>
        private WindowState m_WindowState = WindowState.Maximized;
        /// <summary>
        /// Left at the enum default (WindowStyle.None) unless --window is given, so the terminal
        /// normally starts borderless.
        /// </summary>
        private WindowStyle m_WindowStyle;
        /// <summary>
        /// Left at the enum default (ResizeMode.NoResize) unless --window is given.
        /// </summary>
        private ResizeMode m_ResizeMode;

        // Tråd trygga värden
        ThreadSafeValues m_ThreadSafeValues = new ThreadSafeValues();

        /// <summary>
        /// Command-line options from ParseStartupParamsFromArgs; keys are lower case, and
        /// LoadCurrentUrl reads them.
        /// </summary>
        private Dictionary<string, string> m_ParsedParameters;
        /// <summary>
        /// Named mutex created by IsSingleInstance when this process is the first instance;
        /// Shutdown may release it.
        /// </summary>
        private static Mutex mutex;
        /// <summary>
        /// appSettings key holding the server base URL; TryUpdate also derives the update feed
        /// address from it.
        /// </summary>
        private const string UPDATEURL = "updateUrl";
        /// <summary>
        /// appSettings key name kept as a constant alongside the other update keys.
        /// </summary>
        private const string NUMBEROFUPDATES = "numberOfUpdates";
        /// <summary>
        /// appSettings key name kept as a constant alongside the other update keys.
        /// </summary>
        private const string UPDATETIME = "updateTime";
        /// <summary>
        /// appSettings key read by UpdateMaxTime to find when the first update attempt happened.
        /// </summary>
        private const string FIRSTUPDATETIME = "firstUpdateTime";
        /// <summary>
        /// Lock that RestartApplication takes so that only one thread restarts or runs the update
        /// check at a time.
        /// </summary>
        private static object m_UpdateSyncRoot = new object();
        /// <summary>
        /// Full deployment name captured in the constructor and passed to the deployment restart;
        /// it stays empty when the application is not network deployed, because reading
        /// CurrentDeployment then throws.
        /// </summary>
        private static string m_ApplicationFullName = string.Empty;
        #endregion
        #region --- Publika egenskaper (IStart) ---

        /// <summary>
        /// Gives collaborators such as plugins and the main page the shared values: login status,
        /// theme, welcome-page flag, cache time and inactivity counter.
        /// </summary>
        public ThreadSafeValues GlobalSettings
        {
            get
            {
                return m_ThreadSafeValues;
            }
        }

        #endregion

        #region --- Privata metoder ---
        /// <summary>
        /// The order matters: the single-instance check runs first, then logging, the OS check and
        /// the culture, then argument parsing, which must come before LoadCurrentUrl because that
        /// method reads m_ParsedParameters.
        /// </summary>
        public StartWindow()
        {
            InitializeComponent();
            try
            {
                // A second instance finds the named mutex already there and exits at once with
                // code 0.
                if(!IsSingleInstance())
                {
                    Environment.Exit(0);
                }

                // Logging is set up before the OS check so that the rejection below can be logged.
                Logging.SetUpLog(Source.SERVER);

                // Windows 7 (6.1) eller äldre stöds inte, därför ska vi stänga ner
                if ((Environment.OSVersion.Version.Major <= 6) && (Environment.OSVersion.Version.Minor <= 1))
                {
                    Logging.LogError(Source.SERVER, "Tidterminalen kan inte köras på Windows 7 eller äldre. Den kräver en nyare version av Windows.");
                    Environment.Exit(0);
                }

                App.SetSwedishCulture();

                // Unhandled UI-thread exceptions go to a handler that turns them into user
                // messages and flags for the next ping.
                System.Windows.Application.Current.DispatcherUnhandledException += Current_DispatcherUnhandledException;
                // Lowers the default frame rate of every WPF timeline to 10 frames per second.
                Timeline.DesiredFrameRateProperty.OverrideMetadata(typeof(Timeline), new FrameworkPropertyMetadata { DefaultValue = 10 });

                // Arguments that do not start with -- (such as the executable path) are ignored; a
                // repeated option throws and ends up in the catch below.
                m_ParsedParameters = ParseStartupParamsFromArgs(Environment.GetCommandLineArgs());

                #region Setting start args
                // Example: --window:maximized is title-cased to "Maximized" and parsed to
                // WindowState.Maximized, while --window:foo falls back to Normal. Either way the
                // window gets a 3D border and can be resized instead of the borderless kiosk
                // style.
                if (m_ParsedParameters.ContainsKey("window"))
                {
                    WindowState windowState = WindowState.Normal;
                    if (!Enum.TryParse(CultureInfo.CurrentUICulture.TextInfo.ToTitleCase(m_ParsedParameters["window"]), out windowState))
                    {
                        windowState = WindowState.Normal;
                    }

                    m_WindowState = windowState;
                    m_WindowStyle = WindowStyle.ThreeDBorderWindow;
                    m_ResizeMode = ResizeMode.CanResize;
                }
                #endregion
                // Load current URL
                string loadedUrl = this.LoadCurrentUrl();
                // Validate loaded URL
                var validatedUrl = this.ValidateAndSaveLoadedUrl(loadedUrl);
                // ValidateAndSaveLoadedUrl returns null for an empty or relative address, and the
                // terminal cannot work without a server address.
                if (validatedUrl == null)
                {
                    MessageBox.Show("Felaktig sökväg till servern är angiven. Starta om installationen och ange korrekt sökväg till servern.");
                    Environment.Exit(0);
                }

                // Client settings are stored per server host and port, so pointing the terminal at
                // another server loads a different set.
                m_Klientinformation = Klientinformation.LoadSettings(TidterminalServiceClient.HostnameAndPort(validatedUrl));

                // Skapar OfflineClienten om den inte finns
                GetOnlineClient();

                // handledEventsToo is true, so the window still sees text and key events that a
                // child control has already marked as handled, and can forward them to the topmost
                // receiver.
                this.AddHandler(UIElement.TextInputEvent, new TextCompositionEventHandler(Window_TextInput), true);
                this.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(Window_KeyDown), true);
                // Controls stay disabled until a login result reaches SwitchOnlineMode with a
                // status that enables them.
                this.EnableControls(false);

                // Applies the style, state and resize mode worked out from the --window argument,
                // or the kiosk defaults.
                this.WindowStyle = m_WindowStyle;
                this.WindowState = m_WindowState;
                this.ResizeMode = m_ResizeMode;

                try
                {
                    // Only works for a network deployment; otherwise the property throws, the
                    // catch swallows it, and the name stays empty.
                    m_ApplicationFullName = ApplicationDeployment.CurrentDeployment.UpdatedApplicationFullName;
                }
                catch
                {
                }

                // The timer is set up here but not started; the finally block in
                // m_Client_LoginCompleted starts it after the first login response.
                m_PingTimer.Stop();
                m_PingTimer.Interval = new TimeSpan(0, 0, 0, PING_INTERVAL_SECONDS);
                m_PingTimer.Tick += new EventHandler(m_PingTimer_Tick);
            }
            catch (Exception ex)
            {

                // Shows the startup error to the user and then rethrows it, so the window is not
                // created half-initialised.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private Uri ValidateAndSaveLoadedUrl(string loadedUrl)
        {
            Uri validatedUrl = null;

            if (!string.IsNullOrWhiteSpace(loadedUrl) && Uri.TryCreate(loadedUrl, UriKind.Absolute, out validatedUrl))
            {
                // Keeps at least one character, so an input of "/" is never trimmed to empty.
                while (loadedUrl.Length > 1 && loadedUrl.EndsWith("/", StringComparison.InvariantCultureIgnoreCase))
                {
                    loadedUrl = loadedUrl.Remove(loadedUrl.Length - 1, 1);
                }

                // The config is rewritten only when the stored value is blank or differs after
                // lower-casing and trimming, so a restart with an unchanged address does not touch
                // the file.
                string savedUrlPath = TidterminalServiceClient.GetConfigInfo(UPDATEURL);
                if (string.IsNullOrWhiteSpace(savedUrlPath) || !loadedUrl.ToLower().Trim().Equals(savedUrlPath.ToLower().Trim()))
                {
                    // The config file is looked for in the current working directory.
                    WriteSetting(UPDATEURL, loadedUrl, Environment.CurrentDirectory);
                }
            }
            else
            {
                validatedUrl = null;
            }

            return validatedUrl;
        }

        /// <summary>
        /// Picks the server address from the first source that applies: the network deployment's
        /// update location, the registry when --regkeyurl is given, or the stored config value.
        /// Then --updateurl or a blank result lets --url or an input prompt supply it.
        /// </summary>
        private string LoadCurrentUrl()
        {
            string loadedUrl = string.Empty;

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                loadedUrl = ApplicationDeployment.CurrentDeployment.UpdateLocation.AbsoluteUri;
                if (!string.IsNullOrEmpty(loadedUrl) && loadedUrl.Contains("/Klient/"))
                {
                    var parts = loadedUrl.Split(new string[] { "/Klient/" }, StringSplitOptions.RemoveEmptyEntries);
                    if (!string.IsNullOrEmpty(parts[0]))
                    {
                        loadedUrl = parts[0];
                    }
                }
            }
            else if (m_ParsedParameters.ContainsKey("regkeyurl"))
            {
                try
                {
                    // Looks under the current user's Software key first, then under Wow6432Node;
                    // registry errors from the catches below leave the address empty, and the
                    // prompt further down then asks for it.
                    RegistryKey tidterminalService = Registry.CurrentUser.OpenSubKey(@"Software\CydemexTidterminal");
                    if (tidterminalService == null)
                    {
                        tidterminalService = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\CydemexTidterminal");
                    }

                    if (tidterminalService != null)
                    {
                        // A missing "url" value gives the empty-string default, and a value that
                        // is not a string gives null.
                        loadedUrl = tidterminalService.GetValue("url", string.Empty) as string;
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (SecurityException)
                {
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            else
            {
                // Without a deployment and without --regkeyurl, the address comes from the stored
                // appSettings value.
                loadedUrl = TidterminalServiceClient.GetConfigInfo(UPDATEURL);
            }

            // --updateurl discards whatever was loaded, so the address has to come from --url or
            // from the prompt.
            if (string.IsNullOrWhiteSpace(loadedUrl) || m_ParsedParameters.ContainsKey(UPDATEURL.ToLower()))
            {
                if (m_ParsedParameters.ContainsKey(UPDATEURL.ToLower()))
                {
                    loadedUrl = string.Empty;
                }

                if (m_ParsedParameters.ContainsKey("url"))
                {
                    loadedUrl = m_ParsedParameters["url"];
                }

                if (string.IsNullOrEmpty(loadedUrl))
                {
                    // Last resort: asks the user, pre-filled with placeholder text.
                    loadedUrl = TidTerminalUrl.Prompt("Skriv in tidterminal adressen! ", "TidterminalServer", "https://TIDTERMINAL SERVER ADRESS");
                }
            }

            return loadedUrl;
        }

        private Dictionary<string, string> ParseStartupParamsFromArgs(string[] parameters)
        {
            Dictionary<string, string> startupParams = new Dictionary<string, string>();

            // The name may contain the Swedish letters å, ä and ö; the colon and the quotes around
            // the value are each optional once.
            Regex paramExtractor = new Regex(
                @"^--([a-zA-ZåäöÅÄÖ]*):{0,1}""{0,1}([^""]*)""{0,1}$",
                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            
            foreach (string param in parameters)
            {
                var m = paramExtractor.Match(param.Trim());
                if (m.Success)
                {
                    if (!startupParams.ContainsKey(m.Groups[1].Value))
                    {
                        startupParams.Add(m.Groups[1].Value.ToLower(), m.Groups[2].Value);
                    }
                    else
                    {
                        throw new Exception(string.Format("Parameter {0} can only be assigned once.", m.Groups[1].Value.ToLower()));
                    }
                }
            }

            return startupParams;
        }

        /// <summary>
        /// Loads Tidterminal.exe.config from the given folder and finds the add element whose key
        /// attribute matches, setting its value attribute to empty in the loaded XmlDocument.
        /// </summary>
        public static void RemoveUpdateUrl(string key, string configPath)
        {
            string configPathName = configPath + @"\Tidterminal.exe.config";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(configPathName);

            XmlNode appSettings = xmlDoc.SelectSingleNode("//appSettings");

            if (appSettings != null)
            {
                try
                {
                    // The XPath starts with //, so it matches the first add element with that key
                    // anywhere in the document, not only under appSettings.
                    XmlElement resetAdd = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                    if (resetAdd != null)
                    {
                        resetAdd.SetAttribute("value", string.Empty);
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        public static void WriteSetting(string key, string value, string configPath)
        {
            string configPathName = configPath + @"\Tidterminal.exe.config";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(configPathName);

            XmlNode appSettings = xmlDoc.SelectSingleNode("//appSettings");

            if (appSettings != null)
            {
                try
                {
                    XmlElement addElement = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                    if (addElement != null)
                    {
                        addElement.SetAttribute("value", value);
                    }
                    else
                    {
                        addElement = xmlDoc.CreateElement("add");
                        addElement.SetAttribute("key", key);
                        addElement.SetAttribute("value", value);
                        appSettings.AppendChild(addElement);
                    }

                    // Saving happens only inside the appSettings branch; load and save errors
                    // reach the caller.
                    xmlDoc.Save(configPathName);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Turns unhandled UI exceptions into user messages. A failed online registration is
        /// retried offline, MissingMethodException leads to a restart with an update check, and
        /// communication or timeout errors reset the login state and retry the login. Anything else
        /// shows a generic message and restarts. Each branch marks the exception handled and
        /// restarts the ping timer in a finally.
        /// </summary>
        void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Pinging stops and all detail panels, the main page included, are removed, so the
            // message shown below is the only content and a reload rebuilds the page.
            m_PingTimer.Stop();
            this.Detaljgrid.Children.Clear();

            OnlineRegistrationFailedException stamplingEx = e.Exception as OnlineRegistrationFailedException;
            if (stamplingEx != null)
            {
                try
                {
                    // Drops login and ping responses until the next tick, so they cannot replace
                    // the message while the offline save runs.
                    m_DisablePingAndLogingResponseForOnePing = true;
                    HandleOnlineRegistrationFailedException(stamplingEx);
                    e.Handled = true;
                }
                finally
                {
                    // Even if the offline handling throws, the next response reloads the page and
                    // pinging goes on.
                    m_ReloadOnNextPing = true;
                    m_PingTimer.Start();
                }
            }
            else if (e.Exception is MissingMethodException)
            {
                try
                {
                    m_PingTimer.Stop();
                    // On OK the application restarts without an update check; if the user does not
                    // answer, the flag set in finally makes the next tick restart with an update
                    // check.
                    this.ShowMessage("Kommunikationen mot servern fungerar inte för tillfället. Tidterminalen kommer att försöka uppdatera till en senare version och starta om. Var god vänta på omstart och försök igen.", MessageBoxButton.OK, MessageBoxImage.Error, (result) =>
                        {
                            RestartApplication(false);
                        });
                    e.Handled = true;
                }
                finally
                {
                    m_RestartAndTryUpdateOnNextPing = true;
                    m_PingTimer.Start();
                }
            }
            else if (e.Exception is CommunicationException || e.Exception is TimeoutException)
            {
                try
                {
                    // Both statuses go back to the enum default, so the next login response counts
                    // as a change and runs SwitchOnlineMode again.
                    m_ThreadSafeValues.InloggningsstatusOffline = default(Inloggningsstatus);
                    m_ThreadSafeValues.Inloggningsstatus = default(Inloggningsstatus);

                    string message = string.Empty;
                    // FaultException derives from CommunicationException, so it has to be tested
                    // before the general communication case to get its own text.
                    if (e.Exception is TimeoutException)
                    {
                        message = "Kommunikationen mot servern kunde inte avslutas inom rimlig tid. Försök igen eller kontakta din arbetsledare.";
                    }
                    else if (e.Exception is FaultException)
                    {
                        message = "Ett ohanterat fel har inträffat.";
                    }
                    else if (e.Exception is CommunicationException)
                    {
                        message = "Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.";
                    }
                    else
                    {
                        message = "Ett fel uppstod.";
                    }

                    this.ShowMessage(
                        message,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error,
                        (result) =>
                        {
                            // After OK the login is retried after 200 ms, which also restarts the
                            // ping timer if that login throws.
                            TryLogin(200);
                        });

                    e.Handled = true;
                }
                finally
                {
                    m_ReloadOnNextPing = true;
                    m_PingTimer.Start();
                }
            }
            else
            {
                try
                {
                    // Any other exception: generic message, restart without update on OK, and a
                    // restart with update check flagged for the next tick in case nobody answers.
                    this.ShowMessage("Ett fel uppstod.", MessageBoxButton.OK, MessageBoxImage.Error, (result) => { RestartApplication(false); });
                    m_RestartAndTryUpdateOnNextPing = true;
                    e.Handled = true;
                }
                finally
                {
                    m_PingTimer.Start();
                }
            }
        }

        /// <summary>
        /// Only a terminal whose stored status is Auktoriserad may keep a failed registration
        /// offline. It stores the registration through the local store and reports whether that
        /// worked. Every path ends with a retried login 50 ms after the message is confirmed.
        /// </summary>
        private void HandleOnlineRegistrationFailedException(OnlineRegistrationFailedException stamplingEx)
        {
            if (m_Klientinformation.Inloggningsstatus == Inloggningsstatus.Auktoriserad)
            {
                IStamplingsresultat onlineStampling = null;
                try
                {
                    // Any exception from the local store counts the same as a failed save.
                    onlineStampling = this.GetOfflineClient().SkapaOnlinestampling(stamplingEx.Anstallningsstrang, stamplingEx.StamplingEntity, false);
                }
                catch { onlineStampling = null; }

                // Only an OK status counts as saved; a null result or any other status falls
                // through to the error message.
                if (onlineStampling != null && onlineStampling.Status == EnumStamplingsresultatStatus.OK) // Stämplingen är sparad
                {
                    Logging.LogInformation(Source.SERVER, "Registreringen är sparad i offlineläge.");
                    this.ShowMessage("Registreringen är sparad i offlineläge.", MessageBoxButton.OK, MessageBoxImage.Information, (result) =>
                    {
                        TryLogin(50);
                    });
                }
                else
                {
                    Logging.LogError(Source.SERVER,
                        "Registreringen har inte sparats." +
                        " - " +
                        "Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.");
                    this.ShowMessage(
                        "Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error,
                        (result) =>
                        {
                            TryLogin(50);
                        });
                }
            }
            else
            {
                // Terminals that are not authorised for offline registration only get the error,
                // and the registration is not stored.
                Logging.LogError(Source.SERVER,
                    "Registreringen har inte sparas och inställningarna på tidterminalen tillåter inte offlineregistreringar." +
                    " - " +
                    "Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.");
                this.ShowMessage("Kommunikationen mot servern fungerar inte för tillfället. Försök igen eller kontakta din arbetsledare.",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error,
                    (result) =>
                    {
                        TryLogin(50);
                    });
            }
        }

        /// <summary>
        /// Blocks the calling thread for the delay (the UI thread when called from a message
        /// callback), then logs in again. The ping timer restarts from the login response on
        /// success, and from the catch when Login itself throws. It also clears the ignore flag so
        /// that this login's response is not dropped.
        /// </summary>
        private void TryLogin(int delay)
        {
            try
            {
                m_PingTimer.Stop();
                m_DisablePingAndLogingResponseForOnePing = false;
                System.Threading.Thread.Sleep(delay);
                this.Login();
            }
            catch (Exception ex)
            {
                Logging.LogError(Source.SERVER, "Inloggningen misslyckades.", ex);
                m_PingTimer.Start();
            }
        }

        /// <summary>
        /// Can be called from any thread because it goes through Dispatcher.Invoke. The numpad is
        /// only enabled when the terminal is not in card-only input mode.
        /// </summary>
        private void EnableControls(bool enable)
        {
                this.Dispatcher.Invoke(delegate
                {
                    this.Huvudgrid.IsEnabled = enable;
                    this.NumpadGrid.IsEnabled = enable && !m_Klientinformation.EndastKortinmatning;
                });
                return;
        }

        /// <summary>
        /// Returns the last child of Detaljgrid (the one added most recently, so the one shown on
        /// top) when it implements T. It returns null when the grid is empty or the top child is of
        /// another type, and the input handlers then drop the input.
        /// </summary>
        private T GetChildControl<T>() where T : class
        {
            if (Detaljgrid.Children.Count > 0)
            {
                UIElement el = Detaljgrid.Children[Detaljgrid.Children.Count - 1];

                if (el is T)
                    return el as T;
            }
            return null;
        }

        /// <summary>
        /// Shorthand: disables the controls and keeps the backgrounds.
        /// </summary>
        public void ShowModal(Tidterminal.Common.Interfaces.IClosable modalElement, Action<Tidterminal.Common.Interfaces.IClosable> callbackMethod)
        {
            this.ShowModal(modalElement, callbackMethod, true);
        }

        /// <summary>
        /// Shorthand that keeps the backgrounds as they are.
        /// </summary>
        public void ShowModal(Tidterminal.Common.Interfaces.IClosable modalElement, Action<Tidterminal.Common.Interfaces.IClosable> callbackMethod, bool disableControls)
        {
            ShowModal(modalElement, callbackMethod, disableControls, false);
        }

        /// <summary>
        /// Hides the main page behind the generic background, shows the modal through ModalControl
        /// and restores the main page when the modal closes. With resetBackground all backgrounds
        /// and the name panel are hidden as well, which the startup and welcome panels use.
        /// </summary>
        public void ShowModal(Tidterminal.Common.Interfaces.IClosable modalElement, Action<Tidterminal.Common.Interfaces.IClosable> callbackMethod, bool disableControls, bool resetBackground)
        {
            // The thin name panel shows only while a person's name is set.
            panelThinInformation.Visibility = string.IsNullOrEmpty(panelThinInformation.PersonNamn) ? Visibility.Hidden : Visibility.Visible;
            if (m_Huvudsida != null)
            {
                m_Huvudsida.Visibility = Visibility.Hidden;
                bgInformation.Visibility = Visibility.Hidden;
                bgGeneric.Visibility = Visibility.Visible;
            }

            // The numpad is hidden while a modal is open, except in card-only mode, where it is
            // not added to the list.
            List<UIElement> uiElementsToHideOnModal = new List<UIElement>();
            if (!m_Klientinformation.EndastKortinmatning)
            {
                uiElementsToHideOnModal.Add(NumpadGrid);
            }

            // Hantera modal
            var modalCtrl = new ModalControl(Detaljgrid, modalElement, disableControls, uiElementsToHideOnModal);
            // Runs when the modal closes: hides the name panel, resets and shows the main page and
            // its background, then calls the caller's callback with the closed element.
            modalCtrl.Show(delegate(Tidterminal.Common.Interfaces.IClosable closable)
            {
                panelThinInformation.Visibility = Visibility.Hidden;
                if (m_Huvudsida != null)
                {
                    m_Huvudsida.ResetInformationDisplay(false);
                    m_Huvudsida.Visibility = Visibility.Visible;
                    bgInformation.Visibility = Visibility.Visible;
                    bgGeneric.Visibility = Visibility.Hidden;
                }

                if (callbackMethod != null)
                {
                    callbackMethod(closable);
                }
            });

            // Runs after Show, so the background and panel changes made above are undone for
            // full-screen panels.
            if (resetBackground)
            { 
               panelThinInformation.Visibility = Visibility.Hidden;
               bgInformation.Visibility = Visibility.Hidden;
               bgGeneric.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// No icon and an empty callback.
        /// </summary>
        public void ShowMessage(string message, MessageBoxButton buttons)
        {
            ShowMessage(message, buttons, MessageBoxImage.None);
        }

        /// <summary>
        /// Empty callback, so the result is discarded.
        /// </summary>
        public void ShowMessage(string message, MessageBoxButton buttons, MessageBoxImage image)
        {
            ShowMessage(message, buttons, image, (result) => { });
        }

        /// <summary>
        /// No icon; the callback still gets the button the user pressed.
        /// </summary>
        public void ShowMessage(string message, MessageBoxButton buttons, Action<MessageBoxResult> callbackMethod)
        {
            ShowMessage(message, buttons, MessageBoxImage.None, callbackMethod);
        }

        /// <summary>
        /// Shows the message as a modal panel and gives the chosen button to the callback when it
        /// closes.
        /// </summary>
        public void ShowMessage(string message, MessageBoxButton buttons, MessageBoxImage image, Action<MessageBoxResult> callbackMethod)
        {
            MeddelandePanel panel = new MeddelandePanel(message, buttons, image);

            // Ping, login and cache callbacks can arrive on worker threads, so the call moves to
            // the UI thread when needed; WPF elements can only be touched there.
            if (this.Dispatcher.Thread != Thread.CurrentThread)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.ShowModal(panel, (c) =>
                    {
                        callbackMethod(panel.Result);
                    });
                }));
            }
            else
            {
                this.ShowModal(panel, (c) =>
                {
                    callbackMethod(panel.Result);
                });
            }
        }

        /// <summary>
        /// Switches between the borderless maximized kiosk look and a normal bordered window, then
        /// hides and shows the window again. The bordered branch leaves ResizeMode as it was. It
        /// always returns true.
        /// </summary>
        public bool ToggleMaximizedWindow()
        {
            if (this.WindowStyle == WindowStyle.None)
            {
                this.WindowState = WindowState.Normal;
                this.WindowStyle = WindowStyle.ThreeDBorderWindow;
            }
            else
            {
                this.WindowStyle = WindowStyle.None;
                this.WindowState = WindowState.Maximized;
                this.ResizeMode = ResizeMode.NoResize;
            }
            this.Hide();
            this.Show();
            return true;
        }

        /// <summary>
        /// Sends the login with the current client settings; the answer arrives in
        /// m_Client_LoginCompleted through the event hooked up in GetOnlineClient.
        /// </summary>
        private void Login()
        {
            var client = GetOnlineClient();
            client.Login(m_Klientinformation);
        }

        /// <summary>
        /// Handles the server's answer to a login. A version that is too old triggers an update and
        /// restart. A valid answer copies the server's settings, and on a status change stores the
        /// alias and password, reports the installation once and switches mode. A null answer moves
        /// to the matching offline status. The ping timer is always restarted in finally, even
        /// after the early returns.
        /// </summary>
        private void m_Client_LoginCompleted(Inloggningsresultat resultat, long elapsedMilliseconds)
        {
            // Read before anything changes, so a change of status can be detected below.
            Inloggningsstatus oldLoginstatus = m_ThreadSafeValues.Inloggningsstatus;
            try
            {
                // Set while an error message or a restart is in progress; the return still goes
                // through finally, which restarts the timer.
                if (m_DisablePingAndLogingResponseForOnePing)
                {
                    Logging.LogInformation(Source.SERVER, "Login ignorerades p.g.a busy-state.");
                    return;
                }

                if (resultat != null)
                {
                    string clientVersion = string.Empty;

                    if (!string.IsNullOrEmpty(resultat.MinRequiredVersion) && !CheckVersion(resultat.MinRequiredVersion, out clientVersion))
                    {
                        Logging.LogError(Source.SERVER, string.Format("Version som krävs är {0}, nuvarande version är {1}, uppdaterar och startar om...", resultat.MinRequiredVersion, clientVersion));
                        this.SwitchOnlineMode(Inloggningsstatus.Felaktigversion);
                        RestartApplication(true);
                        return;
                    }

                    // Server time and display settings are only trusted from an answer that is
                    // neither a login error nor a wrong version.
                    if (resultat.Resultat != Inloggningsstatus.Inloggningsfel && resultat.Resultat != Inloggningsstatus.Felaktigversion)
                    {
                        this.UppdateraTidFranServer(resultat.Servertid);
                        m_ThreadSafeValues.VisaValkomstsida = resultat.VisaValkomstsida;
                        m_ThreadSafeValues.Tema = resultat.Tema;
                        m_ThreadSafeValues.FiltreraNollorKontering = resultat.FiltreraInledandeNollor;

                        // The card-only flag is saved only when it changes, so an unchanged flag
                        // does not rewrite the settings.
                        if (m_Klientinformation.EndastKortinmatning != resultat.EndastKortinmating)
                        {
                            m_Klientinformation.EndastKortinmatning = resultat.EndastKortinmating;
                            m_Klientinformation.SaveSettings();
                        }
                    }

                    // Ändrade inloggningsstatus
                    if (oldLoginstatus != resultat.Resultat)
                    {
                        // A status change replaces the shared state and the stored credentials
                        // together.
                        m_ThreadSafeValues.Inloggningsstatus = resultat.Resultat;
                        m_ThreadSafeValues.Tema = resultat.Tema;
                        m_ThreadSafeValues.VisaValkomstsida = resultat.VisaValkomstsida;
                        m_ThreadSafeValues.FiltreraNollorKontering = resultat.FiltreraInledandeNollor;
                        // The password and alias given by the server are what GetOfflineClient
                        // uses to open the local store.
                        m_Klientinformation.SetLosenord(resultat.Databaslosenord);
                        m_Klientinformation.Alias = resultat.AliasGuid;
                        m_Klientinformation.Inloggningsstatus = resultat.Resultat;
                        // Cleared so that a later missing answer counts as a change and switches
                        // the terminal offline again.
                        m_ThreadSafeValues.InloggningsstatusOffline = default(Inloggningsstatus);

                        // The installation status is reported once after an update, which
                        // TryUpdate marks by setting the flag to false. The flag only stays true
                        // when the server accepts the report; a failure is logged and retried on
                        // the next status change.
                        if (m_Client != null && m_Klientinformation.SenasteInstallationsstatusSkickad == false && IsOnline)
                        {
                            m_Klientinformation.SenasteUpdate = AdjustedTime.Now;
                            try
                            {
                                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                                if (m_Client.SkapaInstallationStatus(m_Klientinformation.SenasteUpdate, version))
                                {
                                    m_Klientinformation.SenasteInstallationsstatusSkickad = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                Cydemex.TalroZa.Tidterminal.Loggning.Logging.LogError(Source.SERVER, "Tidterminalen kunde inte ändra senaste installationsdatum.", ex);
                            }
                        }

                        // The settings are saved before switching mode, so the new alias and
                        // status survive a crash during the switch.
                        m_Klientinformation.SaveSettings();
                        this.SwitchOnlineMode(resultat.Resultat);
                    }
                    else // Refresha sidan 
                    {
                        // Same status as before: the flag is read and cleared first, then the page
                        // is rebuilt only if the exception handler asked for it.
                        bool doReload = m_ReloadOnNextPing;
                        m_ReloadOnNextPing = false;

                        if (doReload)
                        {
                            this.ReloadTidterminal();
                        }
                    }
                }
                else
                {
                    // Ändrade inloggningsstatus
                    m_ThreadSafeValues.Inloggningsstatus = Inloggningsstatus.Inloggningsfel;
                    // A null answer means the server did not respond; the terminal works out which
                    // offline status applies.
                    Inloggningsstatus oldOfflineStatus = m_ThreadSafeValues.InloggningsstatusOffline;

                    // Example: Auktoriserad becomes Frånkopplad (offline with cache use allowed)
                    // and Online becomes Offline; any other stored status is used unchanged.
                    var klientInloggningsstatus = m_Klientinformation.Inloggningsstatus;
                    if (klientInloggningsstatus == Inloggningsstatus.Auktoriserad)
                    {
                        klientInloggningsstatus = Inloggningsstatus.Frånkopplad;
                    }
                    else if (klientInloggningsstatus == Inloggningsstatus.Online)
                    {
                        klientInloggningsstatus = Inloggningsstatus.Offline;
                    }

                    // The mode is only switched when the offline status changes, so repeated
                    // failed logins do not keep rebuilding the screen.
                    if (oldOfflineStatus != klientInloggningsstatus)
                    {
                        m_ThreadSafeValues.InloggningsstatusOffline = klientInloggningsstatus;
                        this.SwitchOnlineMode(m_ThreadSafeValues.InloggningsstatusOffline);
                    }
                    else
                    {
                        bool doReload = m_ReloadOnNextPing;
                        m_ReloadOnNextPing = false;
                        if (doReload)
                        {
                            ReloadTidterminal();
                        }
                    }
                }

                // Listeners are told on every answer that was not ignored, including a null one.
                if (LoginCompleted != null)
                {
                    LoginCompleted(true, elapsedMilliseconds);
                }
            }
            finally
            {
                // In finally, so every return path above resumes pinging.
                m_PingTimer.Start();
            }
        }

        /// <summary>
        /// Makes sure the local store exists and has been opened.
        /// </summary>
        private void LoadVisualState()
        {
            GetOfflineClient();
        }

        /// <summary>
        /// Puts the UI in line with a login status on the UI thread. Statuses without server access
        /// disable the controls and show a message. Frånkopplad works offline only when the cache
        /// is complete. Online and Auktoriserad reload the page, send pending offline registrations
        /// and fill the cache if it is incomplete. An unknown value throws.
        /// </summary>
        private void SwitchOnlineMode(Inloggningsstatus newStatus)
        {
            // The status is logged as its numeric value.
            Logging.LogInformation(Source.SERVER, string.Format("Ändrade inloggningsstatus till {0}.", (int)newStatus));

            this.Dispatcher.Invoke(new Action(delegate()
            {
                switch (newStatus)
                {
                    // The enum default, set by the exception handler after a communication error:
                    // controls off and no message.
                    case default(Inloggningsstatus):
                        this.EnableControls(false);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);
                        break;
                    case Inloggningsstatus.Felaktigversion:
                        // Göra modalt meddelande att vänta på uppdatering.
                        this.EnableControls(false);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);
                        this.VisaUppstartsmeddelande("Offline", "Tidterminalen är offline (felaktig version).");
                        break;
                    case Inloggningsstatus.Inloggningsfel:
                        this.EnableControls(false);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);
                        this.VisaUppstartsmeddelande("Offline", "Tidterminalen är offline (inloggningsfel).");
                        break;
                    case Inloggningsstatus.Ej_godkand:
                        // Göra modalt meddelande att vänta på godkännande.
                        this.EnableControls(false);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);

                        var maskinInfo = string.Format("Datornamn: {0}\r\nDatorkod: {1}", m_Klientinformation.Datornamn, m_Klientinformation.Datorkod);
                        UppstartPanel uppstartsPanel = new UppstartPanel();
                        uppstartsPanel.Message = "Väntar på godkännande av tidterminal.";
                        uppstartsPanel.Detaljer = maskinInfo;
                        // Shown without clearing the backgrounds, with the computer name and code
                        // an administrator needs to approve the terminal.
                        this.ShowModal(uppstartsPanel, null, false);
                        break;
                    case Inloggningsstatus.Offline:
                        this.EnableControls(false);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);
                        this.VisaUppstartsmeddelande("Offline", "Tidterminalen är offline.");
                        break;
                    case Inloggningsstatus.Frånkopplad:
                        // Offline work is only allowed with a complete local cache; otherwise the
                        // terminal stays locked with a message.
                        if (this.GetIsFullyCached()) // har vi cachen
                        {
                            this.EnableControls(true);
                            this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineAvailable);
                            this.ReloadTidterminal();
                        }
                        else // har vi inte
                        {
                            this.EnableControls(false);
                            this.VisaOnlineindikator(Indicator.AvailabilityEnum.OfflineUnavailable);
                            this.VisaUppstartsmeddelande("Offline", "Tidterminalen är offline (saknar cache).");
                        }

                        break;
                    case Inloggningsstatus.Online:
                        this.EnableControls(true);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.Online);
                        ReloadTidterminal();

                        if (!GetIsFullyCached())
                        {
                           // Only the status row is written here, not the whole cache;
                           // m_OfflineClient exists because GetIsFullyCached has just created it.
                           CacheStatus(Guid.NewGuid(), m_ThreadSafeValues);
                        }

                        var offlineClient = this.GetOfflineClient();

                        // Sending happens on the UI thread inside this Invoke.
                        if (offlineClient != null && offlineClient.HasOfflineStamplingar())
                        {
                            this.SynkroniseraOfflineStamplingar();
                        }

                        break;
                    // An authorised terminal also refreshes the full cache on a worker thread when
                    // the cache is incomplete.
                    case Inloggningsstatus.Auktoriserad:
                        this.EnableControls(true);
                        this.VisaOnlineindikator(Indicator.AvailabilityEnum.Online);
                        this.ReloadTidterminal();

                        var client = this.GetOfflineClient();
                        if (client != null && client.HasOfflineStamplingar())
                        {
                            this.SynkroniseraOfflineStamplingar();
                        }

                        if (!GetIsFullyCached())
                        {
                            this.AsyncRefreshCache();
                        }
                        break;
                    default:
                        // Any other status value is rejected.
                        throw new Exception("Inget giltigt state på inloggningsstatus");
                }
            }));
        }

        /// <summary>
        /// Clears the pending reload flag, then rebuilds the main page on the UI thread and, if the
        /// server asks for it, puts the welcome panel on top.
        /// </summary>
        private void ReloadTidterminal()
        {
            m_ReloadOnNextPing = false;

            this.Dispatcher.Invoke(new Action(delegate()
            {
                ResetThinInformationPanel();
                this.ReloadHuvudsida();

                if (m_ThreadSafeValues.VisaValkomstsida)
                {
                    this.VisaValkommenPanel(true);
                }
            }));
        }

        /// <summary>
        /// Clears the person's name and hides the thin information panel.
        /// </summary>
        private void ResetThinInformationPanel()
        {
            panelThinInformation.PersonNamn = string.Empty;
            panelThinInformation.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Replaces the main page with a new one bound to the online or offline client, depending
        /// on IsOnline. Detaljgrid is cleared completely, so any open modal is closed too. The
        /// settings are then loaded and applied. The page is only shown at once when no welcome
        /// page is wanted.
        /// </summary>
        private void ReloadHuvudsida()
        {
            if (m_Huvudsida != null)
            {
                Detaljgrid.Children.Remove(m_Huvudsida);
                m_Huvudsida.Dispose();
            }
            Detaljgrid.Children.Clear();
            // The client is chosen at build time, so the page keeps the same client until the next
            // reload.
            m_Huvudsida = new Huvudsida.Huvudsida(this.GetClient(IsOnline), this);
            Detaljgrid.Children.Add(m_Huvudsida);
            LaddaInstallningar();

            if (!m_ThreadSafeValues.VisaValkomstsida)
            {
                m_Huvudsida.Visibility = Visibility.Visible;
                bgInformation.Visibility = Visibility.Visible;
                bgGeneric.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Thread-pool entry for AsyncRefreshCache; errors are logged with their stack trace
        /// instead of ending the process.
        /// </summary>
        private void cacheBackgroundWorker_DoWork(object sender)
        {
            try
            {
                this.RefreshCache();
            }
            catch (Exception ex)
            {
                Cydemex.TalroZa.Tidterminal.Loggning.Logging.LogError(Source.SERVER, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs RefreshCache on a thread-pool thread so that the UI is not blocked by the many
        /// service calls.
        /// </summary>
        private void AsyncRefreshCache()
        {
            ThreadPool.QueueUserWorkItem(cacheBackgroundWorker_DoWork);
        }

        /// <summary>
        /// Copies companies, settings, employees, accounting headings, work-time rules and
        /// accounting values from the service into the local store, page by page. One guid tags the
        /// whole run and is passed to the truncate calls. It then records the cache status, reports
        /// the cache date to the server and sends pending offline registrations. Any failure is
        /// logged and ends the run.
        /// </summary>
        private void RefreshCache()
        {
            Logging.LogInformation(Source.SERVER, "Refresh av cache startad");

            Guid guid = Guid.NewGuid();
            // Set before the work, so the next time-based refresh in CheckIfCacheRefresh counts
            // from this attempt even if it fails.
            m_ThreadSafeValues.SenasteCacheRefresh = AdjustedTime.Now;
            try
            {
                m_OfflineClient = GetOfflineClient();
                m_Client = GetOnlineClient();
                IForetagResultat foretag = m_Client.HamtaOfflineForetag();

                m_OfflineClient.CacheForetag(foretag);

                m_Settings = m_Client.HamtaInstallningarStartsida();
                m_OfflineClient.CacheInstallningar(m_Settings);

                IKonteringsrubrikresultat konteringar;

                // Example: a company whose first employee page reports PageCount 3 is read as
                // pages 0, 1 and 2; the page count is taken from each answer.
                for (int i = 0; i < foretag.Foretag.Count(); i++)
                {
                    IForetagEntity ftg = foretag.Foretag[i];

                    int page = 0;
                    int countPerPage = 100;
                    int maxPages = 1; // Måste kalla på metoden minst en gång..

                    while (page < maxPages)
                    {
                        IAnstalldaResultat anstallda = m_Client.HamtaOfflineAnstallda(ftg.Foretagsnummer, page, countPerPage);
                        maxPages = anstallda.PageCount;
                        page++;

                        // True only on the final page of the final company, so the store can tell
                        // when the last employee batch has arrived.
                        bool lastOne = ((i == foretag.Foretag.Count() - 1) && page >= maxPages);
                        m_OfflineClient.CacheAnstallda(anstallda, guid, lastOne);
                    }
                }
                Thread.Sleep(5);

                konteringar = m_Client.HamtaOfflineKonteringsrubriker();
                m_OfflineClient.CacheKonteringsrubriker(konteringar);

                // Company numbers that share a calendar register in the local store.
                int[] allConKalendarieRegNrs = m_OfflineClient.HamtaForetagGroupByRegNrKalendarie();
                for (int i2 = 0; i2 < allConKalendarieRegNrs.Length; i2++)
                {
                    int regnr = allConKalendarieRegNrs[i2];

                    int page2 = 0;
                    int maxCountPerPage = 20;
                    int maxPages2 = 1; // Måste kalla på metoden minst en gång..

                    // Finds the register whose description is "Kalendarie" for this company; a
                    // company or register that is not found throws and ends the whole refresh in
                    // the catch.
                    int konteringsRegnr = foretag.Foretag.FirstOrDefault((ftg2) => ftg2.Foretagsnummer == regnr).Regnummer.FirstOrDefault((reg) => reg.Beskrivning == "Kalendarie").RegNr;

                    int[] arbetstidsregelIDs = m_OfflineClient.HamtaArbetstidsreglerUnique(konteringsRegnr);
                    // Example: 45 rule ids in pages of 20 gives ceil(2.25) = 3 pages.
                    maxPages2 = (int)Math.Ceiling((decimal)arbetstidsregelIDs.Length / maxCountPerPage);
                    while (page2 < maxPages2)
                    {
                        var page2IndexList = new List<int>(maxCountPerPage);
                        page2IndexList.AddRange(arbetstidsregelIDs.Skip(page2 * maxCountPerPage).Take(maxCountPerPage));

                        // The request always carries 20 ids; in the example the third page holds 5
                        // real ids followed by 15 zeros.
                        while (page2IndexList.Count() < maxCountPerPage)
                        {
                            page2IndexList.Add(0);
                        }

                        // The counter is incremented before the request; it only controls the
                        // loop, and the ids were already taken from the previous value.
                        page2++;

                        var arbetstidsregler = m_Client.HamtaOfflineArbetstidsregler(regnr, page2IndexList.ToArray());
                        m_OfflineClient.CacheArbetstidsreglerAndOrsakskoder(arbetstidsregler, guid);
                    }
                    Thread.Sleep(5);
                }

                // Called once, after every rule page of every calendar register has been stored
                // with this run's guid.
                m_OfflineClient.TruncateArbetstidsreglerAndOrsakskoder(guid);
                Thread.Sleep(5);

                // The distinct heading ids just cached limit which accounting values are fetched.
                int[] konteringsRubrikIDs = konteringar.Konteringsrubriker.Select(kon => kon.ID).Distinct().ToArray();
                int[] allConKonteringarRegNrs = m_OfflineClient.HamtaForetagGroupByRegNrKonteringar();
                foreach (int foretagsnummer in allConKonteringarRegNrs)
                {
                    int page3 = 0;
                    int countPerPage2 = 200;
                    int maxPages3 = 1; // Måste kalla på metoden minst en gång..

                    // Register described as "Konteringar" for the company; a missing one throws
                    // like the calendar lookup above.
                    int regnr = foretag.Foretag.FirstOrDefault((ftg) => ftg.Foretagsnummer == foretagsnummer).Regnummer.FirstOrDefault((reg) => reg.Beskrivning == "Konteringar").RegNr;

                    while (page3 < maxPages3)
                    {
                        // First pass: values stored per register number, requested with the flag
                        // false and 200 per page.
                        IKonteringsbegreppresultat konteringsbegrepp = m_Client.HamtaOfflineKonteringsbegrepp(konteringsRubrikIDs, foretagsnummer, false, page3, countPerPage2);

                        maxPages3 = konteringsbegrepp.PageCount;
                        page3++;

                        m_OfflineClient.CacheKonteringsbegrepp(konteringsbegrepp, regnr, null, guid);
                    }
                    Thread.Sleep(5);
                }

                // Second pass for every company: requested with the flag true and 100 per page,
                // and stored under the company number instead of a register number.
                foreach (IForetagEntity ftg in foretag.Foretag)
                {
                    int page3 = 0;
                    int countPerPage2 = 100;
                    int maxPages3 = 1; // Måste kalla på metoden minst en gång..

                    while (page3 < maxPages3)
                    {
                        IKonteringsbegreppresultat konteringsbegrepp = m_Client.HamtaOfflineKonteringsbegrepp(konteringsRubrikIDs, ftg.Foretagsnummer, true, page3, countPerPage2);

                        maxPages3 = konteringsbegrepp.PageCount;
                        page3++;

                        m_OfflineClient.CacheKonteringsbegrepp(konteringsbegrepp, null, ftg.Foretagsnummer, guid);
                    }
                    Thread.Sleep(5);
                }
                // Called once after both passes, with the same guid.
                m_OfflineClient.TruncateCacheKonteringsbegrepp(guid);
                Thread.Sleep(5);

                // The status row records the current login status, theme, welcome flag,
                // zero-filter flag and adjusted time for this run.
                m_OfflineClient.CacheStatus(guid,
                    this.m_ThreadSafeValues.Inloggningsstatus,
                    (int)this.m_ThreadSafeValues.Tema,
                    this.m_ThreadSafeValues.VisaValkomstsida,
                    this.m_ThreadSafeValues.FiltreraNollorKontering,
                    AdjustedTime.Now);

                // The cache time is read back from the store so that the in-memory value matches
                // what was saved.
                STATUS status = m_OfflineClient.HamtaStatus();

                if (status != null)
                {
                    this.m_ThreadSafeValues.SenasteCacheRefresh = status.LAST_CACHE;
                }

                // The server is told when this terminal's cache was last refreshed; a refusal is
                // only logged.
                if (this.m_ThreadSafeValues.SenasteCacheRefresh != null)
                {
                    if (!m_Client.SkapaCacheStatus((DateTime)this.m_ThreadSafeValues.SenasteCacheRefresh))
                    {
                        Logging.LogError(Source.SERVER, "Tidterminalen kunde inte ändra senaste cache datum.");
                    }
                }

                Logging.LogInformation(Source.SERVER, "Refresh av cache avslutad");

                // With the cache filled, any offline registrations are sent on this worker thread.
                if (m_OfflineClient != null && m_OfflineClient.HasOfflineStamplingar())
                {
                    this.SynkroniseraOfflineStamplingar();
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(Source.SERVER, "Refresh av cache misslyckad", ex);
            }
        }

        /// <summary>
        /// Writes only the cache status row, using the given shared values and the adjusted current
        /// time. It uses m_OfflineClient directly, so the store must already exist.
        /// </summary>
        private void CacheStatus(Guid guid, ThreadSafeValues threadSafeValues)
        {
            m_OfflineClient.CacheStatus(guid,
                    threadSafeValues.Inloggningsstatus,
                    (int)threadSafeValues.Tema,
                    threadSafeValues.VisaValkomstsida,
                    threadSafeValues.FiltreraNollorKontering,
                    AdjustedTime.Now);
        }

        /// <summary>
        /// Shows a full-screen startup panel with a title and details, hiding all backgrounds.
        /// </summary>
        private void VisaUppstartsmeddelande(string message, string detaljer)
        {
            this.Dispatcher.Invoke(new Action(delegate()
            {
                UppstartPanel meddelande = new UppstartPanel();
                meddelande.Message = message;
                meddelande.Detaljer = detaljer;
                ShowModal(meddelande, null, false, true);
            }));
        }

        /// <summary>
        /// Clears the person's name and shows a new welcome panel when forced or when none is
        /// shown. Without the force, a welcome panel already in the grid is left alone, so a press
        /// during a reload is not lost.
        /// </summary>
        private void VisaValkommenPanel(bool forceReload)
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                this.SetPersonNamn(string.Empty);

                //Om någon trycker och valkomstsida reloadas inte
                if (forceReload || !this.Detaljgrid.Children.Contains(m_ValkommenPanel))
                {
                    this.Detaljgrid.Children.Remove(m_ValkommenPanel);
                    m_ValkommenPanel = new ValkommenPanel();
                    this.ShowModal(m_ValkommenPanel, null, false, true);
                }
            }));
        }

        /// <summary>
        /// Sets the online indicator on the UI thread, so callers on worker threads can use it.
        /// </summary>
        private void VisaOnlineindikator(Tidterminal.Controls.Indicator.AvailabilityEnum availability)
        {
            this.Dispatcher.Invoke(new Action(delegate()
            {
                OnlineIndicator.Availability = availability;
            }));
        }

        /// <summary>
        /// Both clients serve the same interface, so callers can work online or offline through one
        /// code path.
        /// </summary>
        private ITidterminalClient GetClient(bool isOnline)
        {
            if (isOnline)
            {
                return this.GetOnlineClient();
            }
            else
            {
                return this.GetOfflineClient();
            }
        }

        /// <summary>
        /// Creates the service client once and hooks its login and ping events. On a new instance
        /// the two removals do nothing; the remove-then-add pair makes sure each handler is
        /// attached only once.
        /// </summary>
        private TidterminalServiceClient GetOnlineClient()
        {
            if (m_Client == null)
            {
                m_Client = new TidterminalServiceClient();
                m_Client.LoginCompleted -= new TidterminalServiceClient.LoginCompletedDelegate(m_Client_LoginCompleted);
                m_Client.PingCompleted -= new TidterminalServiceClient.PingCompletedDelegate(m_Client_PingCompleted);
                m_Client.LoginCompleted += new TidterminalServiceClient.LoginCompletedDelegate(m_Client_LoginCompleted);
                m_Client.PingCompleted += new TidterminalServiceClient.PingCompletedDelegate(m_Client_PingCompleted);
            }
            return m_Client;
        }

        /// <summary>
        /// Creates and opens the local store once, reading the cache time from its status row. If
        /// the store fails, a status that relies on the cache is downgraded (Frånkopplad to
        /// Offline, Auktoriserad to Online) and the mode is switched. The instance is kept and
        /// returned either way.
        /// </summary>
        private TidterminalSqlCEClient GetOfflineClient()
        {
            if (m_OfflineClient == null)
            {
                m_OfflineClient = new TidterminalSqlCEClient(m_Klientinformation.Alias, m_Klientinformation.GetLosenord());

                try
                {
                    m_OfflineClient.SetUpDataStore();
                    STATUS status = m_OfflineClient.HamtaStatus();
                    if (status != null)
                    {
                        this.m_ThreadSafeValues.SenasteCacheRefresh = status.LAST_CACHE;
                    }
                }
                catch (System.Exception ex)
                {
                    Cydemex.TalroZa.Tidterminal.Loggning.Logging.LogError(Source.SERVER, "Den lokala databasen fungerar inte." + Environment.NewLine + ex.Message);
                    if (m_ThreadSafeValues.Inloggningsstatus == Inloggningsstatus.Frånkopplad)
                    {
                        m_ThreadSafeValues.Inloggningsstatus = Inloggningsstatus.Offline;
                    }
                    else if (m_ThreadSafeValues.Inloggningsstatus == Inloggningsstatus.Auktoriserad)
                    {
                        m_ThreadSafeValues.Inloggningsstatus = Inloggningsstatus.Online;
                    }

                    SwitchOnlineMode(m_ThreadSafeValues.Inloggningsstatus);
                }

            }
            return m_OfflineClient;
        }

        /// <summary>
        /// Settings come from the server when online and from the local cache when offline.
        /// </summary>
        private IInstallningarStartsidaresultat HamtaInstallningarStartsida()
        {
            return GetClient(IsOnline).HamtaInstallningarStartsida();
        }

        /// <summary>
        /// Specialhanterar tangenttryckningar som behöver skickas till t.ex. utbrytningar
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key counts as activity: it closes the welcome panel and resets the inactivity
            // count.
            UserInteraction();

            // Only Backspace, Delete and Enter are forwarded, and only when the top panel accepts
            // key presses; the event is then marked handled.
            if (e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.Return)
            {
                Tidterminal.Common.Interfaces.IKeyDownReceiver control = GetChildControl<Tidterminal.Common.Interfaces.IKeyDownReceiver>();
                if (control != null)
                {
                    e.Handled = true;
                    control.OnKeyDownReceived(e);
                }
            }
        }

        /// <summary>
        /// Specialhanterar alfanumeriska tangenttryckningar som behöver skickas till t.ex. utbrytningar
        /// </summary>
        private void Window_TextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed text goes to the top panel if it accepts text; otherwise it is dropped.
            Tidterminal.Common.Interfaces.ITextReceiver control = GetChildControl<Tidterminal.Common.Interfaces.ITextReceiver>();
            if (control != null)
            {
                control.OnTextInput(e.Text);
            }
        }

        /// <summary>
        /// Numpad digits count as activity and go to the top panel if it accepts numpad input.
        /// </summary>
        private void Numpad_OnDigitClicked(object sender, Tidterminal.Controls.NumpadDigitEventArgs e)
        {
            UserInteraction();
            Tidterminal.Common.Interfaces.INumpadInputReceiver control = GetChildControl<Tidterminal.Common.Interfaces.INumpadInputReceiver>();
            if (control != null)
            {
                control.OnDigitClicked(e);
            }
        }

        /// <summary>
        /// The erase button counts as activity and is forwarded like a digit.
        /// </summary>
        private void Numpad_OnEraseClicked(object sender, EventArgs e)
        {
            // Försök att skicka meddelande till aktuellt fönster
            UserInteraction();

            Tidterminal.Common.Interfaces.INumpadInputReceiver control = GetChildControl<Tidterminal.Common.Interfaces.INumpadInputReceiver>();
            if (control != null)
            {
                control.OnEraseClicked();
            }
        }

        /// <summary>
        /// The abort button counts as activity and is forwarded like a digit.
        /// </summary>
        private void Numpad_OnAbortClicked(object sender, EventArgs e)
        {
            UserInteraction();

            Tidterminal.Common.Interfaces.INumpadInputReceiver control = GetChildControl<Tidterminal.Common.Interfaces.INumpadInputReceiver>();
            if (control != null)
            {
                control.OnAbortClicked();
            }
        }

        /// <summary>
        /// Button handler for switching between kiosk and window mode.
        /// </summary>
        private void bnMaximera_Click(object sender, RoutedEventArgs e)
        {
            ToggleMaximizedWindow();
        }

        /// <summary>
        /// Under the update lock, first blocks further responses. With checkUpgrade, pinging stops
        /// and TryUpdate runs: a downloaded update shuts down, otherwise pinging resumes. Without
        /// it, the application restarts at once.
        /// </summary>
        private void RestartApplication(bool checkUpgrade)
        {
            lock (m_UpdateSyncRoot)
            {
                m_DisablePingAndLogingResponseForOnePing = true;

                if (checkUpgrade)
                {
                    this.m_PingTimer.Stop();

                    //Kollar om ny version finns tillgänglig
                    GetOnlineClient();
                    // TryUpdate returns true only when an update was installed, and the terminal
                    // then shuts down.
                    if (this.TryUpdate())
                    {
                        this.Shutdown();
                    }
                    else
                    {
                        this.m_PingTimer.Start();
                    }
                }
                else
                {
                    RestartApplicationInternal();
                }
            }
        }

        /// <summary>
        /// Shuts down this window's resources, then starts the application again through the
        /// deployment when network deployed, or by starting the executable. It ends with an
        /// application shutdown. Errors are swallowed so the restart path never throws.
        /// </summary>
        private void RestartApplicationInternal()
        {
            try
            {
                Logging.LogInformation(Source.SERVER, "Tidterminalen startar om");
                this.Shutdown();
                if (ApplicationDeployment.IsNetworkDeployed)
                    CydemexApplicationDeployment.Restart(m_ApplicationFullName);
                else
                    Process.Start(Application.ResourceAssembly.Location);
                Application.Current.Shutdown();
            }
            catch { }
        }

        /// <summary>
        /// On the UI thread, stops responses and pinging, empties the grid and drops the page,
        /// welcome panel and local store, then unhooks and closes the service client. It then
        /// sleeps one second before queueing the application shutdown. Errors before the sleep are
        /// swallowed.
        /// </summary>
        private void Shutdown()
        {
            try
            {
                Dispatcher.Invoke(new Action(() => 
                {
                    m_DisablePingAndLogingResponseForOnePing = true;
                    m_PingTimer.Stop();
                    Detaljgrid.Children.Clear();
                    m_Huvudsida = null;
                    m_ValkommenPanel = null;
                    m_OfflineClient = null;

                    m_Client.LoginCompleted -= new TidterminalServiceClient.LoginCompletedDelegate(m_Client_LoginCompleted);
                    m_Client.PingCompleted -= new TidterminalServiceClient.PingCompletedDelegate(m_Client_PingCompleted);
                    m_Client.Close();
                }));

                // The mutex is released only when IsSingleInstance finds that the named mutex
                // already exists.
                if (!IsSingleInstance())
                {
                    mutex.ReleaseMutex();
                }
            }
            catch
            {
            }

            Thread.Sleep(PROCESSSEARCHSLEEPTIME);
            Thread.SpinWait(5);

            // Queued with BeginInvoke, so the shutdown runs after the current dispatcher work.
            Dispatcher.BeginInvoke(new Action(() => { System.Windows.Application.Current.Shutdown(); }));
        }

        /// <summary>
        /// Returns the current network deployment, or null when the application is not network
        /// deployed or has no update location.
        /// </summary>
        private static ApplicationDeployment GetCurrentDeploymentOrDefault()
        {
            ApplicationDeployment currentDeployment = null;
            try
            {
                currentDeployment = ApplicationDeployment.CurrentDeployment;
                if (currentDeployment.UpdateLocation == null || currentDeployment.UpdateLocation.AbsoluteUri == null)
                {
                    currentDeployment = null;
                }
            }
            catch
            {
                currentDeployment = null;
            }
            return currentDeployment;
        }

        /// <summary>
        /// Loads the start-page settings through the current client. When online they are also
        /// saved to the cache, and a caching failure is only logged. They are then applied to the
        /// main page. A null result leaves the previous settings in place.
        /// </summary>
        private void LaddaInstallningar()
        {
            var settings = HamtaInstallningarStartsida();

            if (settings == null)
            {
                return;
            }

            m_Settings = settings;

            if (IsOnline)
            {
                try
                {
                    GetOfflineClient().CacheInstallningar(m_Settings);
                }
                catch (Exception ex)
                {
                    Logging.LogError(Source.SERVER, "Cache av inställningar på startsidan misslyckades.", ex);
                }
            }
            ApplySettings(m_Settings);
        }

        /// <summary>
        /// Requires m_Huvudsida to exist; LaddaInstallningar is called after ReloadHuvudsida has
        /// created it.
        /// </summary>
        private void ApplySettings(IInstallningarStartsidaresultat settings)
        {
            m_Huvudsida.ApplySettings(settings);
        }

        /// <summary>
        /// Called on every key and numpad press: closes the welcome panel, stops the main page's
        /// reset timer and resets the inactivity count that drives OnInactivity.
        /// </summary>
        private void UserInteraction()
        {
            if (m_ValkommenPanel != null)
            {
                m_ValkommenPanel.Close();
                m_ValkommenPanel = null;
            }

            if (m_Huvudsida != null)
            {
                m_Huvudsida.CancelResetTimer();
            }

            // The ping handler adds one per ping, so OnInactivity runs after 6 pings without
            // input.
            m_ThreadSafeValues.UserInactivityCounter = 0;
        }

        /// <summary>
        /// Sets the name shown in the thin information panel; ShowModal shows the panel only while
        /// the name is not empty.
        /// </summary>
        public void SetPersonNamn(string namn)
        {
            panelThinInformation.PersonNamn = namn;
        }

        /// <summary>
        /// Forwards to the main page; m_Huvudsida must exist.
        /// </summary>
        public void ResetInformationDisplay()
        {
            m_Huvudsida.ResetInformationDisplay();
        }

        /// <summary>
        /// Forwards the two display lines to the main page; m_Huvudsida must exist.
        /// </summary>
        public void SetInformationDisplay(string top, string bottom)
        {
            m_Huvudsida.SetInformationDisplay(top, bottom);
        }

        /// <summary>
        /// Only Auktoriserad and Online count as online; every other status makes GetClient hand
        /// out the local store.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                var loginState = this.GlobalSettings.Inloggningsstatus;
                return loginState == Inloggningsstatus.Auktoriserad || loginState == Inloggningsstatus.Online;
            }
        }

        public bool IsDiagnosticsMode
        {
            get
            {
                return m_DiagnosticsMode;
            }
        }

        /// <summary>
        /// Closes the service proxy when the window closes; a failure is logged and does not stop
        /// the closing.
        /// </summary>
        private void ResizableWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                m_Client.Close();
            }
            catch (Exception ex)
            {
                Logging.LogError(Source.SERVER, "Fel vid stängning av proxy.", ex);
            }
        }

        /// <summary>
        /// Opens the local store if needed and asks it whether the cache is complete.
        /// </summary>
        private bool GetIsFullyCached()
        {
            var client = GetOfflineClient();
            return client != null && client.IsCacheReady();
        }

        /// <summary>
        /// Runs a service task only when the given code matches the computer code: 0 toggles kiosk
        /// mode, 1 restarts, 2 refreshes the cache, 3 toggles diagnostics and 9 shows version
        /// information. Other codes and wrong passwords do nothing.
        /// </summary>
        public void PerformAdministrativeTask(int taskCode, string pwd)
        {
            if (pwd == m_Klientinformation.Datorkod)
            {
                switch (taskCode)
                {
                    case 0:
                        ToggleMaximizedWindow();
                        break;
                    case 1:
                        RestartApplication(false);
                        break;
                    case 2:
                        AsyncRefreshCache();
                        break;
                    case 3:
                        ToggleDiagnosticsMode();
                        break;
                    case 9:
                        ShowAdministratorInfo();
                        break;
                }
            }
        }

        /// <summary>
        /// Flips diagnostics mode and tells the user its new state; a restart turns it off again
        /// because the flag is not stored.
        /// </summary>
        private void ToggleDiagnosticsMode()
        {
            string modeActivatedStr = string.Empty;

            if (!m_DiagnosticsMode)
            {
                m_DiagnosticsMode = true;
                modeActivatedStr = "Diagnostikläge aktiverat. För att deaktivera ange servicekoden igen eller starta om tidterminalen.";
            }
            else
            {
                m_DiagnosticsMode = false;
                modeActivatedStr = "Diagnostikläge deaktiverat.";
            }

            ShowMessage(modeActivatedStr, MessageBoxButton.OK, MessageBoxImage.Information, result => { });
        }

        /// <summary>
        /// Shows the deployed version when network deployed, otherwise the calling assembly's
        /// version, together with the service contract assembly's version.
        /// </summary>
        private void ShowAdministratorInfo()
        {
            string versionStr = string.Format("Tidterminalversion:{0}",
                ApplicationDeployment.IsNetworkDeployed ? ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString()
                : (!string.IsNullOrEmpty(Assembly.GetCallingAssembly().GetName().Version.ToString()) ? Assembly.GetCallingAssembly().GetName().Version.ToString() : "Inte tillgänglig"));
            string contractVersionStr = string.Format("Kontraktsversion:{0}", ContractVersion.ToString());
            ShowMessage(versionStr + Environment.NewLine + contractVersionStr, MessageBoxButton.OK, MessageBoxImage.Information, result => { });
        }

        /// <summary>
        /// Every 30 seconds: clears the ignore flag and skips the tick while the service client is
        /// busy. It then handles a pending restart, with an update check first, or sends a ping.
        /// The ping result arrives in m_Client_PingCompleted.
        /// </summary>
        private void m_PingTimer_Tick(object sender, EventArgs e)
        {
            // Cleared first, so responses are ignored for at most one ping interval.
            if (m_DisablePingAndLogingResponseForOnePing)
            {
                m_DisablePingAndLogingResponseForOnePing = false;
            }

            // The ignore flag is already cleared even when the tick stops here.
            if (this.IsBusy())
            {
                Logging.LogInformation(Source.SERVER, "Ping ignorerades p.g.a busy-state.");
                return;
            }

            // A restart with update check wins over a plain restart, and both flags are cleared so
            // the restart is only tried once.
            if (m_RestartAndTryUpdateOnNextPing)
            {
                m_RestartAndTryUpdateOnNextPing = false;
                m_RestartOnNextPing = false;
                RestartApplication(true);
                return;
            }

            if (m_RestartOnNextPing)
            {
                m_RestartAndTryUpdateOnNextPing = false;
                m_RestartOnNextPing = false;
                RestartApplication(false);
                return;
            }

            TidterminalServiceClient client = GetOnlineClient();
            ITidterminalOfflineClient offlineClient = null;
            // The local store is only opened once an alias exists, which comes from a successful
            // login.
            if (m_Klientinformation.Alias != Guid.Empty)
            {
                offlineClient = GetOfflineClient();
            }

            if (offlineClient != null)
            {
                // The second argument is true only when no offline registrations are waiting.
                client.Ping(true, !offlineClient.HasOfflineStamplingar());
            }
            else
            {
                client.Ping(true, false);
            }

            // Runs once, after the first real ping, to update the layout and trim the process
            // working set.
            if (!HasEmptyWorkingSetRun)
            {
                HasEmptyWorkingSetRun = true;

                this.UpdateLayout();

                WorkingMemoryManager.EmptyWorkingSet(Process.GetCurrentProcess());
            }
        }

        /// <summary>
        /// Looks for an update in the feed at the stored URL plus "/updates". On success the
        /// last-update time is saved and the installation status is marked as not yet reported.
        /// After three failed tries for this version, UpdateMaxTime decides between the offline
        /// mode and Felaktigversion. Errors are logged and count as no update.
        /// </summary>
        private bool TryUpdate()
        {
            bool doDownloadUpdate = false;
            try
            {
                Uri updateUri = new Uri(TidterminalServiceClient.GetConfigInfo(UPDATEURL) + "/updates");
                TufCore tuf = new TufCore();
                using (WebClient webClient = new WebClient())
                {
                    if (tuf.Update(updateUri, webClient))
                    {
                        m_Klientinformation.SenasteUpdate = AdjustedTime.Now;
                        m_Klientinformation.SenasteInstallationsstatusSkickad = false;
                        m_Klientinformation.SaveSettings();
                        doDownloadUpdate = true;
                    }
                    else if (TufCore.GetUpdateTriesForCurrentVersion() == 3)
                    {
                        if (!UpdateMaxTime())
                        {
                            var oldLoginStatus = m_Klientinformation.Inloggningsstatus;
                            if (oldLoginStatus == Inloggningsstatus.Auktoriserad)
                            {
                                oldLoginStatus = Inloggningsstatus.Frånkopplad;
                            }
                            else if (oldLoginStatus == Inloggningsstatus.Online)
                            {
                                oldLoginStatus = Inloggningsstatus.Offline;
                            }

                            SwitchOnlineMode(oldLoginStatus);
                        }
                        else
                        {
                            SwitchOnlineMode(Inloggningsstatus.Felaktigversion);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(Source.SERVER, "Uppdatering misslyckades", ex);
            }

            return doDownloadUpdate;
        }

        /// <summary>
        /// Returns true when more than one day has passed since the first update attempt stored
        /// under firstUpdateTime. Example: a first attempt 25 hours ago plus one day lies an hour
        /// in the past, so the result is true. An unreadable stored value throws to the caller,
        /// TryUpdate.
        /// </summary>
        private bool UpdateMaxTime()
        {
            if (Convert.ToDateTime(TufCore.GetConfigInfo(FIRSTUPDATETIME)).AddDays(1) > DateTime.Now)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles a ping answer: counts the ping toward inactivity, drops the answer while pinging
        /// is stopped, the client is busy or responses are ignored, and checks the version. It then
        /// retries the login on errors or status changes, reloads if asked, refreshes the cache
        /// when due, and runs the inactivity handling once the count is reached.
        /// </summary>
        private void m_Client_PingCompleted(IPingresultat resultat)
        {
            // Incremented before the checks below, so ignored pings still count toward inactivity.
            m_ThreadSafeValues.UserInactivityCounter++;

            // The timer is stopped while other handlers show messages or log in, so answers that
            // arrive meanwhile are dropped.
            if (!this.IsPingEnabled() || this.IsBusy() || m_DisablePingAndLogingResponseForOnePing)
            {
                return;
            }

            // Captured before anything below changes the shared values, so OnInactivity can
            // compare old and new.
            Inloggningsstatus currentLoginStatus = m_ThreadSafeValues.Inloggningsstatus;
            Temastatus currentThemeStatus = m_ThreadSafeValues.Tema;
            bool showWelcomeScreen = m_ThreadSafeValues.VisaValkomstsida;

            if (resultat != null)
            {
                string clientVersion = string.Empty;
                // The server can reject the version outright; the terminal switches mode and tries
                // to update and restart.
                if (resultat.Status == Inloggningsstatus.Felaktigversion)
                {
                    Logging.LogError(Source.SERVER, "Versionskompatibiliteten är bruten, uppdaterar och startar om...");
                    this.SwitchOnlineMode(resultat.Status);
                    RestartApplication(true);
                    return;
                }

                if (!string.IsNullOrEmpty(resultat.MinRequiredVersion) && !CheckVersion(resultat.MinRequiredVersion, out clientVersion))
                {
                    Logging.LogError(Source.SERVER, string.Format("Version som krävs är {0}, nuvarande version är {1}, uppdaterar och startar om...", resultat.MinRequiredVersion, clientVersion));
                    this.SwitchOnlineMode(Inloggningsstatus.Felaktigversion);
                    RestartApplication(true);
                    return;
                }

                // The clock is only synchronised from answers that are neither a login error nor a
                // wrong version.
                if (resultat.Status != Inloggningsstatus.Inloggningsfel && resultat.Status != Inloggningsstatus.Felaktigversion)
                {
                    this.UppdateraTidFranServer(resultat.Servertid);
                }
            }

            // Status handling is skipped while the user has a modal open, unless a reload is
            // pending.
            if (!this.IsInModalDialog() || m_ReloadOnNextPing)
            {
                bool doReload = m_ReloadOnNextPing;
                m_ReloadOnNextPing = false;

                //Om inloggningsfel har uppstått, prövar vi igen genom att göra en ny inloggning
                if (resultat != null &&
                    (resultat.Status == Inloggningsstatus.Ej_godkand ||
                     resultat.Status == Inloggningsstatus.Inloggningsfel))
                {
                    // Waiting for approval and login errors are retried through a full login on
                    // every ping.
                    this.Login();
                    return;
                }

                if (resultat != null && currentLoginStatus != resultat.Status)
                {
                    // Any other status change is handled by a full login, which runs
                    // SwitchOnlineMode through the login handler.
                    this.Login();
                    return;
                }
                else
                {
                    if (doReload)
                    {
                        this.ReloadTidterminal();
                    }
                }

                // The cache is only refreshed on schedule for an authorised terminal, and on a
                // worker thread.
                if (resultat != null && resultat.Status == Inloggningsstatus.Auktoriserad && this.CheckIfCacheRefresh(resultat))
                {
                    this.AsyncRefreshCache();
                }
            }

            // Example: after 6 pings without a key or numpad press (about three minutes),
            // OnInactivity runs and resets the count.
            if(m_ThreadSafeValues.UserInactivityCounter >= PINGSBEFOREWELCOMESCREEN)
            {
                this.OnInactivity(resultat, currentThemeStatus, showWelcomeScreen);
            }
        }

        /// <summary>
        /// Counts the closable panels in Detaljgrid on the UI thread; more than one means a modal
        /// is open on top of another panel.
        /// </summary>
        private bool IsInModalDialog()
        {
            int countUiClosableElement = 0;
            this.Dispatcher.Invoke(new Action(delegate()
            {
                foreach (object el in Detaljgrid.Children)
                {
                    if(el is Tidterminal.Common.Interfaces.IUIClosable)
                    {
                        countUiClosableElement++;
                    }
                }
            }));

            return countUiClosableElement > 1;
        }

        /// <summary>
        /// True when Detaljgrid is empty, checked on the UI thread.
        /// </summary>
        private bool HasNoActivePages()
        {
            bool hasNoActive = false;
            this.Dispatcher.Invoke(new Action(delegate()
            {
                if (Detaljgrid.Children.Count == 0)
                {
                    hasNoActive = true;
                }
            }));
            return hasNoActive;
        }

        /// <summary>
        /// Busy only when a service client exists and reports a call in progress.
        /// </summary>
        private bool IsBusy()
        {
            if (m_Client == null)
            {
                return false;
            }
            return m_Client.IsBusy;
        }

        /// <summary>
        /// Ping answers are only handled while the timer runs; the other handlers stop it while
        /// they work.
        /// </summary>
        private bool IsPingEnabled()
        {
            return m_PingTimer.IsEnabled;
        }

        /// <summary>
        /// Runs after a period without user input. It may update and restart at the scheduled time,
        /// copies changed server settings into the shared values and the cache status row, and then
        /// either restarts for a new theme, rebuilds the page, or just reloads the settings and
        /// clears the information display.
        /// </summary>
        private void OnInactivity(IPingresultat resultat,Temastatus oldTema, bool oldVisaValkomstsida)
        {
            m_ThreadSafeValues.UserInactivityCounter = 0;
            bool forceReload = false;
            // Uppdaterar

            if (resultat != null && resultat.UpdateTime != null)
            {
                // CheckIfUpdate is true only once the scheduled update time has passed and no
                // update has happened since.
                if (CheckIfUpdate(resultat))
                {
                    this.RestartApplication(true);
                }
            }
            else // Ingen nedladdning
            {
                // With no answer or no scheduled time, an update check runs on every inactivity
                // round; RestartApplication only shuts down when TryUpdate really installs
                // something.
                RestartApplication(true);
            }
            if (resultat != null && resultat.Status != Inloggningsstatus.Inloggningsfel && resultat.Status != Inloggningsstatus.Felaktigversion)
            {
                // Only changed settings are copied and written to the status row, with the stored
                // login status kept.
                if (m_ThreadSafeValues.VisaValkomstsida != resultat.VisaValkomstsida
                    || m_ThreadSafeValues.Tema != resultat.Tema
                    || m_ThreadSafeValues.FiltreraNollorKontering != resultat.FiltreraInledandeNollor)
                {
                    m_ThreadSafeValues.VisaValkomstsida = resultat.VisaValkomstsida;
                    m_ThreadSafeValues.Tema = resultat.Tema;
                    m_ThreadSafeValues.FiltreraNollorKontering = resultat.FiltreraInledandeNollor;
                    try
                    {
                        var status = GetOfflineClient().HamtaStatus();

                        if (status != null)
                        {
                            m_OfflineClient.CacheStatus(
                                Guid.NewGuid(),
                                (Inloggningsstatus)status.INLOGGNINGSSTATUS,
                                (int)m_ThreadSafeValues.Tema,
                                m_ThreadSafeValues.VisaValkomstsida,
                                m_ThreadSafeValues.FiltreraNollorKontering,
                                AdjustedTime.Now);
                        }
                    }
                    catch { }
                }
            }

            // Kollar om temat har byts
            if (oldTema != m_ThreadSafeValues.Tema || App.GetSkin() != m_ThreadSafeValues.Tema)
            {
                // The theme can only be applied at start-up (worker_DoWork calls App.SetSkin), so
                // a theme change schedules a plain restart for the next tick.
                m_RestartOnNextPing = true;
                forceReload = true;
            }
            // Hanterar byte av skärm mellan huvudsida och väntskärm
            else if (m_ValkommenPanel == null && m_ThreadSafeValues.VisaValkomstsida ||
                    oldVisaValkomstsida != m_ThreadSafeValues.VisaValkomstsida)
            {
                // Rebuilds when the welcome page should be shown but is not, or when the welcome
                // setting changed.
                forceReload = true;
            }
            // Undersidor
            else if (this.IsInModalDialog())
            {
                forceReload = true;
            }
            // Inga sidor
            else if (this.HasNoActivePages())
            {
                forceReload = true;
            }

            // The page is rebuilt only for a status that can use it: online, or offline with a
            // complete cache. Otherwise only the settings and the display are refreshed.
            if (forceReload && resultat != null && this.IsActiveStatus(resultat.Status))
            {
                this.EnableControls(true);
                this.ReloadTidterminal();
            }
            else
            {
                this.LaddaInstallningar();
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    this.ResetInformationDisplay();
                }));
            }
        }

        /// <summary>
        /// Auktoriserad and Online always qualify; Frånkopplad qualifies only with a complete local
        /// cache, and every other status never does.
        /// </summary>
        private bool IsActiveStatus(Inloggningsstatus inloggningsstatus)
        {
            switch (inloggningsstatus)
            {
                case Inloggningsstatus.Auktoriserad:
                case Inloggningsstatus.Online:
                    return true;
                default:
                    return inloggningsstatus == Inloggningsstatus.Frånkopplad && GetIsFullyCached();
            }
        }

        /// <summary>
        /// Thread-pool entry for AsyncSynkroniseraOfflineStamplingar; errors are logged.
        /// </summary>
        private void synkroniseraOfflineStamplingarBackgroundWorker_DoWork(object sender)
        {
            try
            {
                this.SynkroniseraOfflineStamplingar();
            }
            catch (Exception ex)
            {
                Logging.LogError(Source.SERVER, "Fel vid synkronisering av offlineregistreringar.", ex);
            }
        }

        /// <summary>
        /// Sends offline registrations on a thread-pool thread instead of the caller's thread.
        /// </summary>
        private void AsyncSynkroniseraOfflineStamplingar()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(synkroniseraOfflineStamplingarBackgroundWorker_DoWork));
        }

        /// <summary>
        /// Sends stored offline registrations to the server in batches of 50 and removes those the
        /// server reports. The loop ends as soon as a batch comes back null or empty. The retry
        /// counter goes up once per batch, and once more when a batch has failed items and is sent
        /// a second time. Without failures at most 12 batches (600 registrations) are sent per
        /// call.
        /// </summary>
        private void SynkroniseraOfflineStamplingar()
        {
            int MAX_SYNKRONISERING_RETRY = 10;
            int retry = 0;
            int SYNK_COUNT = 50;
            OfflinestamplingEntity[] stamplingar = null;
            ITidterminalOfflineClient offlineClient = this.GetOfflineClient();
            ITidterminalOnlineClient onlineClient = GetOnlineClient();

            do
            {
                try
                {
                    stamplingar = offlineClient.HamtaStamplingar(SYNK_COUNT);
                    IOfflinestamplingResultat results = onlineClient.SkapaOfflinestamplingar(stamplingar);
                    offlineClient.RaderaStamplingar(results, false);

                    // Failed items in the result make the same batch be sent once more after 100
                    // ms, and that second result is used for the removal.
                    if (results.OfflinestamplingarStatus.ContainsValue(false))
                    {
                        System.Threading.Thread.Sleep(100);
                        retry++;
                        IOfflinestamplingResultat nyttResultat = onlineClient.SkapaOfflinestamplingar(stamplingar);
                        offlineClient.RaderaStamplingar(nyttResultat, false);
                    }
                    else
                    {
                        offlineClient.RaderaStamplingar(results, false);
                    }

                    System.Threading.Thread.Sleep(20);
                }
                catch (Exception e)
                {
                    Logging.LogError(Source.SERVER, "Fel vid synkronisering av offlineregistreringar.", e);
                }
                // An exception before the first fetch also leaves the array null and ends the
                // loop.
                if (stamplingar == null || stamplingar.Length == 0)
                {
                    break;
                }
            } while (retry++ <= MAX_SYNKRONISERING_RETRY);
        }

        private bool CheckVersion(string minVersion, out string currentVersion)
        {
            Version minimumVersion = new Version(minVersion);
            currentVersion = ContractVersion.ToString();

            if (ContractVersion < minimumVersion)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The version of the assembly that defines the service contract interface, which is what
        /// the server's minimum version is checked against.
        /// </summary>
        private Version ContractVersion
        {
            get
            {
                Assembly assembly = Assembly.GetAssembly(typeof(Cydemex.TalroZa.Tidterminal.WCFService.Contract.ITidterminal));
                if (assembly != null)
                {
                    return assembly.GetName().Version;
                }
                return null;
            }
        }

        /// <summary>
        /// Decides whether the cache is due, based on the server time. With a start time, the
        /// refresh points are the start time plus whole TTL steps. Example: start 02:00, TTL 6 h
        /// and server time 15:00 step 02:00 to 08:00 to 14:00, so a last refresh before 14:00
        /// returns true. Without a start time it is due once more than one TTL has passed since the
        /// last refresh. With no TTL it is never due.
        /// </summary>
        private bool CheckIfCacheRefresh(IPingresultat resultat)
        {
            DateTime? refreshTime = null;

            if (resultat.CacheTTL != null)
            {
                //Skulle vi ha någon tid vi vill utgå ifrån
                if (resultat.CacheStartTime != null)
                {
                    // Servertid is read with .Value, so a ping answer with a start time must also
                    // carry a server time.
                    refreshTime = resultat.Servertid.Value.Date.Add((TimeSpan)resultat.CacheStartTime);

                    // The TTL > 0 test keeps a zero or negative TTL from looping forever.
                    while (resultat.CacheTTL.Value > TimeSpan.Zero && (refreshTime.Value + resultat.CacheTTL.Value) < resultat.Servertid.Value)
                    {
                        refreshTime = refreshTime.Value + resultat.CacheTTL.Value;
                    }

                    //Dags att ladda om cachen?
                    if (m_ThreadSafeValues.SenasteCacheRefresh == null
                        || (m_ThreadSafeValues.SenasteCacheRefresh < refreshTime && refreshTime < resultat.Servertid.Value))
                    {
                        return true;
                    }
                }
                //Utgår ifrån senaste cache-tidpunkt
                else if (
                    m_ThreadSafeValues.SenasteCacheRefresh == null
                    ||
                    (resultat.Servertid - m_ThreadSafeValues.SenasteCacheRefresh) > resultat.CacheTTL)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when today's scheduled update time (server date plus UpdateTime) has passed and the
        /// last update came before it. Example: UpdateTime 03:00, server time 03:30 and last update
        /// the previous day give true; once TryUpdate records an update at 03:30 it stays false
        /// until the next day.
        /// </summary>
        private bool CheckIfUpdate(IPingresultat resultat)
        {
            var latestUpdate = m_Klientinformation.SenasteUpdate;
            //Finns det uppdatering

            if (resultat.UpdateTime != null)
            {
                //Kollar om senaste uppdatering ska göras
                if (resultat.UpdateTime != null)
                {
                    // Servertid is read with .Value, so an answer carrying an update time must
                    // also carry a server time.
                    DateTime? scheduledUpdateTime = resultat.Servertid.Value.Date.Add((TimeSpan)resultat.UpdateTime);
                    //Ska detta göras nu
                    if (latestUpdate < scheduledUpdateTime && scheduledUpdateTime <= resultat.Servertid)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the adjusted clock from the server time and refreshes the welcome panel's clock.
        /// When the clock offset changed, it rewrites the status row with its stored values and the
        /// new time. Store errors are ignored. A null server time changes nothing.
        /// </summary>
        private void UppdateraTidFranServer(DateTime? servertid)
        {
            if (servertid == null)
            {
                return;
            }

            bool timeDifferenceChanged = AdjustedTime.SetReferenceTime(servertid.Value);

            if (m_ValkommenPanel != null)
            {
                this.Dispatcher.Invoke(new Action(() => { m_ValkommenPanel.SetTime(AdjustedTime.Now); }));
            }
            if (timeDifferenceChanged)
            {
                try
                {
                    var status = GetOfflineClient().HamtaStatus();

                    if (status != null)
                    {
                        m_OfflineClient.CacheStatus(
                            Guid.NewGuid(),
                            (Inloggningsstatus)status.INLOGGNINGSSTATUS,
                            status.TEMA,
                            status.VISA_VALKOMSTSIDA,
                            status.FILTRERA_NOLLOR_KONTERING,
                            AdjustedTime.Now);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// When the window has loaded, plugins are started with this window and the start-up work
        /// moves to a thread-pool thread.
        /// </summary>
        private void ResizableWindow_Loaded(object sender, RoutedEventArgs e)
        {
            m_PluginManager.Initiera(this);
            ThreadPool.QueueUserWorkItem(worker_DoWork);
        }

        /// <summary>
        /// Start-up on a worker thread: shows a connecting panel and reads theme, welcome flag,
        /// zero-filter flag and clock offset from the local status row when an alias is known. It
        /// then applies the theme on the UI thread and logs in. Local store errors are ignored, so
        /// start-up continues with the default values.
        /// </summary>
        private void worker_DoWork(object sender)
        {
            this.Dispatcher.Invoke(new Action(delegate()
            {
                UppstartPanel panel = new UppstartPanel();
                panel.Message = "Ansluter till Cydemex PS...";
                this.ShowModal(panel, null, true, true);
            }));

            try
            {
                if (m_Klientinformation.Alias != Guid.Empty)
                {
                    var status = GetOfflineClient().HamtaStatus();

                    if (status != null)
                    {
                        m_ThreadSafeValues.Tema = (Temastatus)status.TEMA;
                        m_ThreadSafeValues.VisaValkomstsida = status.VISA_VALKOMSTSIDA;
                        m_ThreadSafeValues.FiltreraNollorKontering = status.FILTRERA_NOLLOR_KONTERING;

                        // The stored clock offset is applied before the first login, so offline
                        // use before reaching the server still shows corrected time.
                        if (status.CLOCK_OFFSET_SEC != null)
                        {
                            AdjustedTime.SetTimeDiff(TimeSpan.FromSeconds((double)status.CLOCK_OFFSET_SEC));
                        }
                    }
                }
            }
            catch { }

            this.Dispatcher.Invoke(new Action(delegate()
            {
                // The theme is set once here, which is why a later theme change needs a restart.
                App.SetSkin(m_ThreadSafeValues.Tema);
            }));
            this.Login();
        }

        /// <summary>
        /// Tries to open the named mutex "Terminal". If that throws, no other instance holds it, so
        /// this process creates and owns it and returns true; if it opens, another instance runs
        /// and the result is false.
        /// </summary>
        private bool IsSingleInstance()
        {
            try
            {
                // Ok - Exception means no running process which satisfies the condition.
                Mutex.OpenExisting("Terminal");
            }
            catch
            {
                mutex = new Mutex(true, "Terminal");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the action on the client for the current mode. If it throws, the same action runs
        /// again on the local store and a new login is tried 50 ms later. An exception from the
        /// second run reaches the caller.
        /// </summary>
        public void FailSafeTransaction(Action<Cydemex.TalroZa.Tidterminal.WCFClient.ITidterminalClient> method)
        {
            try
            {
                method(this.GetClient(this.IsOnline));
            }
            catch (System.Exception)
            {
                
                method(this.GetOfflineClient());
                this.TryLogin(50);
                
            }
        }
        #endregion
    }
}
