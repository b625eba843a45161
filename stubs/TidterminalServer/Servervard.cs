// Ställföreträdare för TalroZa-servern: tjänsten på url + "/Tidterminal.svc" och uppdateringsfilerna på url + "/updates/".
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using Cydemex.TalroZa.Tidterminal.WCFService.Contract;

namespace TidterminalServer
{
    /// <summary>
    /// Startar tidterminaltjänsten och filerna i datafilens mapp "updates" på samma port.
    /// </summary>
    public class Servervard : IDisposable
    {
        #region Fält.

        private readonly ServiceHost m_Vard;
        private readonly HttpListener m_Filer = new HttpListener();
        private readonly string m_Uppdateringsmapp;
        private readonly string m_Uppdateringssokvag;

        #endregion

        /// <summary>
        /// Startar servern.
        /// </summary>
        /// <param name="url">Serverns adress, t.ex. http://localhost:8731/TidterminalServer (tidterminalens updateUrl).</param>
        /// <param name="datafil">Datafilen; mappen updates ligger bredvid den.</param>
        public Servervard(string url, string datafil)
        {
            url = url.TrimEnd('/');
            var data = new Serverdata(datafil);
            Tjanstadress = url + "/Tidterminal.svc";
            Uppdateringsadress = url + "/updates/";
            m_Uppdateringsmapp = Path.GetFullPath(data.Uppdateringsmapp) + Path.DirectorySeparatorChar;

            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            m_Vard = new ServiceHost(new TidterminalTjanst(data));
            m_Vard.AddServiceEndpoint(typeof(ITidterminal), binding, Tjanstadress);
            m_Vard.Open();

            // Mono:s WCF lyssnar på alla adresser för porten; filerna delar den lyssnaren.
            var adress = new Uri(Uppdateringsadress);
            m_Filer.Prefixes.Add(adress.Scheme + "://*:" + adress.Port + adress.AbsolutePath);
            m_Uppdateringssokvag = adress.AbsolutePath;
            m_Filer.Start();
            new Thread(SkickaFiler) { IsBackground = true }.Start();
        }

        public string Tjanstadress { get; private set; }

        public string Uppdateringsadress { get; private set; }

        /// <summary>
        /// Svarar på GET av filerna i uppdateringsmappen.
        /// </summary>
        private void SkickaFiler()
        {
            while (true)
            {
                HttpListenerContext anrop;
                try
                {
                    anrop = m_Filer.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                string relativ = Uri.UnescapeDataString(anrop.Request.Url.AbsolutePath.Substring(m_Uppdateringssokvag.Length));
                string fil = Path.GetFullPath(Path.Combine(m_Uppdateringsmapp, relativ));
                if (anrop.Request.HttpMethod == "GET" && fil.StartsWith(m_Uppdateringsmapp) && File.Exists(fil))
                {
                    byte[] innehall = File.ReadAllBytes(fil);
                    anrop.Response.ContentLength64 = innehall.Length;
                    anrop.Response.OutputStream.Write(innehall, 0, innehall.Length);
                }
                else
                {
                    anrop.Response.StatusCode = 404;
                }
                anrop.Response.Close();
            }
        }

        public void Dispose()
        {
            m_Filer.Close();
            m_Vard.Close();
        }
    }
}
