/*
 * Runs TufCore's update check against a local Servervard, which serves an updates folder that sits
 * next to a copied data file. The constructor builds a unique temp directory holding the data file
 * and a dummy package, then creates the server on a free loopback port. Erbjud advertises a
 * version by rewriting version.txt, and Uppdatera runs one update attempt. The tests check whether
 * the package arrives at m_Hamtat and how TufCore's per-version try counter changes. Dispose
 * disposes the server and removes the download and the directory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Cydemex.TalroZa.TinyUpdateFramework.Implementation;
using TidterminalServer;
using Xunit;


namespace Tidterminal.Tests.Program
{
    /// <summary>
    /// TufCore mot serverns ställföreträdare, som lämnar ut mappen updates bredvid sin datafil.
    /// Programmet (Tidterminal.exe) har version 1.0.0.0.
    /// </summary>
    public class UppdateringTests : IDisposable
    {
        private const string PAKET = "TidterminalSetup-test.msi";
        /// <summary>
        /// A new GUID per test instance gives each test its own served directory.
        /// </summary>
        private readonly string m_Katalog = Path.Combine(Path.GetTempPath(), "tidterminal-tuf-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Fixed path shared by all tests, so Erbjud, the test loop and Dispose delete it to keep
        /// one attempt's download from being mistaken for the next.
        /// </summary>
        private readonly string m_Hamtat = Path.Combine(Path.GetTempPath(), PAKET);
        private readonly Servervard m_Server;
        private readonly Uri m_Uppdateringar;

        public UppdateringTests()
        {
            Directory.CreateDirectory(Path.Combine(m_Katalog, "updates"));
            string datafil = Path.Combine(m_Katalog, "Tidterminaldata.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tidterminaldata.xml"), datafil);
            File.WriteAllText(Path.Combine(m_Katalog, "updates", PAKET), "installationspaket");

            // Port 0 makes the OS pick a free port, which is read back and released so the server
            // can bind it.
            var ledig = new TcpListener(IPAddress.Loopback, 0);
            ledig.Start();
            string url = "http://localhost:" + ((IPEndPoint)ledig.LocalEndpoint).Port + "/TidterminalServer";
            ledig.Stop();
            m_Server = new Servervard(url, datafil);
            m_Uppdateringar = new Uri(url + "/updates");
        }

        private void Erbjud(string version)
        {
            File.WriteAllText(Path.Combine(m_Katalog, "updates", "version.txt"), version + "\r\n" + PAKET + "\r\n");
            File.Delete(m_Hamtat);
        }

        /// <summary>
        /// Som StartWindow.TryUpdate. Installationen kan inte startas här (ingen Windows Installer): det räknas som startad.
        /// </summary>
        private bool Uppdatera()
        {
            using (var webClient = new WebClient())
            {
                try
                {
                    return new TufCore().Update(m_Uppdateringar, webClient);
                }
                catch (Win32Exception)
                {
                    return true;
                }
            }
        }

        [Fact]
        public void NyareVersionHamtasOchRaknasTreGanger()
        {
            // Offering the program's own version first resets the try count to 0 (as the second
            // test asserts), so the loop counts from a known state.
            Erbjud("1.0.0.0");
            Uppdatera();
            Erbjud("1.0.0.1");
            // Each of the three attempts downloads the package and raises the count to 1, 2, then
            // 3.
            for (int forsok = 1; forsok <= 3; forsok++)
            {
                File.Delete(m_Hamtat);
                Assert.True(Uppdatera());
                Assert.Equal("installationspaket", File.ReadAllText(m_Hamtat));
                Assert.Equal(forsok, TufCore.GetUpdateTriesForCurrentVersion());
            }

            File.Delete(m_Hamtat);
            // A fourth attempt at the same version is refused: nothing is downloaded, the count
            // stays at 3, and firstUpdateTime has been recorded.
            Assert.False(Uppdatera());
            Assert.False(File.Exists(m_Hamtat));
            Assert.Equal(3, TufCore.GetUpdateTriesForCurrentVersion());
            Assert.NotEqual(string.Empty, TufCore.GetConfigInfo("firstUpdateTime"));
        }

        [Fact]
        public void SammaVersionHamtasInteOchRaknasInte()
        {
            Erbjud("1.0.0.2");
            Uppdatera();
            Assert.Equal(1, TufCore.GetUpdateTriesForCurrentVersion());

            Erbjud("1.0.0.0");
            // Once the offered version equals the program's own, Update returns false and the
            // counter drops back to 0.
            Assert.False(Uppdatera());
            Assert.False(File.Exists(m_Hamtat));
            Assert.Equal(0, TufCore.GetUpdateTriesForCurrentVersion());
        }

        public void Dispose()
        {
            // The server is disposed before the directory it serves is deleted.
            m_Server.Dispose();
            File.Delete(m_Hamtat);
            Directory.Delete(m_Katalog, true);
        }
    }
}
