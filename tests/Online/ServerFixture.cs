/*
 * Hosts the test server inside the test process. The constructor creates a private temp directory
 * and points XDG_DATA_HOME at it so client settings land there. It also copies the sample data
 * file into the directory, picks a free loopback port, writes that URL as updateUrl into the
 * config beside the tests, and starts the host. Starta and Stoppa create and dispose the host, so
 * tests can simulate outages. Godkann approves a terminal by editing the data file, Inloggad logs
 * in and approves once if needed, and Pinga turns the asynchronous ping into a blocking call.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using TidterminalServer;
using Xunit;

namespace Tidterminal.Tests.Online
{
    /// <summary>
    /// Serverns ställföreträdare i testprocessen, på en ledig port, med en kopia av exempeldatan.
    /// Tidterminal.exe.config bredvid testerna pekar ut den (updateUrl); Klientinformation sparas under katalogen (XDG_DATA_HOME).
    /// </summary>
    public class ServerFixture : IDisposable
    {
        private readonly string m_Katalog = Path.Combine(Path.GetTempPath(), "tidterminal-online-" + Guid.NewGuid().ToString("N"));
        private Servervard m_Server;

        public ServerFixture()
        {
            Directory.CreateDirectory(m_Katalog);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_Katalog);
            Datafil = Path.Combine(m_Katalog, "Tidterminaldata.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tidterminaldata.xml"), Datafil);

            // Port 0 lets the OS pick a free port; the listener stops at once so the server can
            // bind that port.
            var ledig = new TcpListener(IPAddress.Loopback, 0);
            ledig.Start();
            Url = "http://localhost:" + ((IPEndPoint)ledig.LocalEndpoint).Port + "/TidterminalServer";
            ledig.Stop();

            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tidterminal.exe.config");
            // Keeps any existing config and replaces only the updateUrl entry, so repeated runs do
            // not add duplicate entries.
            XDocument dokument = File.Exists(config) ? XDocument.Load(config) : new XDocument(new XElement("configuration", new XElement("appSettings")));
            XElement appSettings = dokument.Root.Element("appSettings");
            appSettings.Elements("add").Where(a => (string)a.Attribute("key") == "updateUrl").Remove();
            appSettings.Add(new XElement("add", new XAttribute("key", "updateUrl"), new XAttribute("value", Url)));
            dokument.Save(config);

            Starta();
        }

        public string Datafil { get; private set; }

        public string Url { get; private set; }

        public void Starta()
        {
            m_Server = new Servervard(Url, Datafil);
        }

        public void Stoppa()
        {
            m_Server.Dispose();
        }

        /// <summary>
        /// Godkänner terminalen i datafilen, som en administratör gör.
        /// </summary>
        public void Godkann(Guid datorguid)
        {
            XDocument data = XDocument.Load(Datafil);
            XElement terminal = data.Descendants("terminal").Single(t => (string)t.Attribute("datorguid") == datorguid.ToString());
            terminal.SetAttributeValue("godkand", true);
            terminal.SetAttributeValue("offlinestampling", true);
            data.Save(Datafil);
        }

        /// <summary>
        /// En inloggad klient som StartWindow skapar den; terminalen godkänns första gången.
        /// </summary>
        public TidterminalServiceClient Inloggad()
        {
            var klient = new TidterminalServiceClient();
            Inloggningsresultat senaste = null;
            klient.LoginCompleted += (resultat, ms) => senaste = resultat;
            // Settings are keyed by the URL's host and port, so every call shares one terminal
            // identity.
            Klientinformation klientinformation = Klientinformation.LoadSettings(TidterminalServiceClient.HostnameAndPort(new Uri(Url)));
            klient.Login(klientinformation);
            // Only a login with an unapproved terminal is retried, once, after approval; later
            // calls find the terminal already approved.
            if (senaste.Resultat == Inloggningsstatus.Ej_godkand)
            {
                Godkann(klientinformation.Datorguid);
                klient.Login(klientinformation);
            }
            return klient;
        }

        /// <summary>
        /// Pingar asynkront som pingtimern gör och väntar på PingCompleted.
        /// </summary>
        public static IPingresultat Pinga(TidterminalServiceClient klient)
        {
            IPingresultat svar = null;
            var klar = new ManualResetEvent(false);
            TidterminalServiceClient.PingCompletedDelegate hanterare = resultat => { svar = resultat; klar.Set(); };
            klient.PingCompleted += hanterare;
            klient.Ping(true, true);
            // Fails the test after 60 seconds rather than hanging if no answer arrives.
            Assert.True(klar.WaitOne(TimeSpan.FromSeconds(60)));
            klient.PingCompleted -= hanterare;
            return svar;
        }

        public void Dispose()
        {
            m_Server.Dispose();
            Directory.Delete(m_Katalog, true);
        }
    }
}
