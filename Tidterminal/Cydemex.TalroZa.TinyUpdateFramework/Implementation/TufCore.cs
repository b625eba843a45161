using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Cydemex.TalroZa.Tidterminal.WCFClient;

namespace Cydemex.TalroZa.TinyUpdateFramework.Implementation
{
    /// <summary>
    /// Uppdaterar tidterminalen från serverns uppdateringsmapp (updateUrl + "/updates").
    /// Mappen innehåller version.txt: första raden är versionen som erbjuds, andra raden installationsfilens namn
    /// i samma mapp. Försöken räknas per erbjuden version i Tidterminal.exe.config; efter tre försök på samma
    /// version hämtas den inte igen.
    /// </summary>
    public class TufCore
    {
        #region --- Konstanter ---
        private const string VERSIONSFIL = "version.txt";
        private const int MAXANTALFORSOK = 3;
        private const string CONFIGFIL = "Tidterminal.exe.config";
        private const string UPDATEVERSION = "updateVersion";
        private const string NUMBEROFUPDATES = "numberOfUpdates";
        private const string UPDATETIME = "updateTime";
        private const string FIRSTUPDATETIME = "firstUpdateTime";
        #endregion

        /// <summary>
        /// Hämtar och startar installationen om servern erbjuder en nyare version än den som körs.
        /// </summary>
        /// <returns>Sant om installationen har startats; programmet ska då avslutas.</returns>
        public bool Update(Uri updateUri, WebClient webClient)
        {
            string mapp = updateUri.AbsoluteUri.TrimEnd('/') + "/";
            string[] rader = webClient.DownloadString(mapp + VERSIONSFIL).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Version erbjuden = new Version(rader[0].Trim());
            // When the server offers a different version, the try counter restarts at 0 and the
            // first-seen time is recorded. This runs before the version comparison, so the counter
            // follows the offered version even when nothing is installed.
            if (GetConfigInfo(UPDATEVERSION) != erbjuden.ToString())
            {
                SparaInstallningar(UPDATEVERSION, erbjuden.ToString(), NUMBEROFUPDATES, "0", FIRSTUPDATETIME, DateTime.Now.ToString("s"));
            }

            if (erbjuden <= AktuellVersion)
            {
                return false;
            }

            // The config was just written, and the offered version is newer than the running one
            // here, so this returns the stored count for that version.
            int forsok = GetUpdateTriesForCurrentVersion();
            if (forsok >= MAXANTALFORSOK)
            {
                return false;
            }
            // The try is counted before download and start, so a failing download or install still
            // uses up a try. Counts 0, 1 and 2 allow a try; at 3 nothing is fetched until another
            // version is offered.
            SparaInstallningar(NUMBEROFUPDATES, (forsok + 1).ToString(), UPDATETIME, DateTime.Now.ToString("s"));

            string installationsfil = rader[1].Trim();
            // The package keeps the name from the second line in the temp folder; the name is
            // escaped only in the URL.
            string paket = Path.Combine(Path.GetTempPath(), installationsfil);
            webClient.DownloadFile(mapp + Uri.EscapeDataString(installationsfil), paket);
            Process.Start(paket);
            return true;
        }

        /// <summary>
        /// Antal försök att installera den senast erbjudna versionen, 0 om den inte är nyare än den som körs.
        /// </summary>
        public static int GetUpdateTriesForCurrentVersion()
        {
            Version version;
            int antal;
            // Counts stored for a version that is not newer than the running one give 0, so they
            // never block.
            if (!Version.TryParse(GetConfigInfo(UPDATEVERSION), out version) || version <= AktuellVersion
                || !int.TryParse(GetConfigInfo(NUMBEROFUPDATES), out antal))
            {
                return 0;
            }
            return antal;
        }

        /// <summary>
        /// Läser en nyckel i appSettings i Tidterminal.exe.config.
        /// </summary>
        public static string GetConfigInfo(string key)
        {
            return TidterminalServiceClient.GetConfigInfo(key);
        }

        private static Version AktuellVersion
        {
            get { return typeof(TufCore).Assembly.GetName().Version; }
        }

        /// <summary>
        /// Skriver nycklar och värden (parvis) i appSettings i Tidterminal.exe.config.
        /// </summary>
        private static void SparaInstallningar(params string[] nycklarOchVarden)
        {
            string fil = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIGFIL);
            XDocument config = XDocument.Load(fil);
            XElement appSettings = config.Root.Element("appSettings");
            // The arguments are pairs: a key at each even index and its value right after it. A
            // key that exists is overwritten, and a missing one is appended.
            for (int i = 0; i < nycklarOchVarden.Length; i += 2)
            {
                XElement add = appSettings.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == nycklarOchVarden[i]);
                if (add == null)
                {
                    add = new XElement("add", new XAttribute("key", nycklarOchVarden[i]));
                    appSettings.Add(add);
                }
                add.SetAttributeValue("value", nycklarOchVarden[i + 1]);
            }
            config.Save(fil);
        }
    }
}
