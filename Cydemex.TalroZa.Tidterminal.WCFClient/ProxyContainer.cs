using System;
using System.ServiceModel;
using System.Xml;
using Cydemex.TalroZa.Tidterminal.WCFService.Contract;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Håller kanalen mot tidterminaltjänsten. Tjänsten ligger på updateUrl + "/Tidterminal.svc";
    /// http ger en binding utan säkerhet, https en binding med transportsäkerhet.
    /// </summary>
    public class ProxyContainer
    {
        #region Fält.

        private const string TJANST = "/Tidterminal.svc";

        /// <summary>
        /// Guards both m_Factory and m_Proxy, since GetProxy and Close may be called from different
        /// threads, including ping callbacks.
        /// </summary>
        private readonly object m_Lock = new object();
        private readonly string m_UpdateUrl;
        private ChannelFactory<ITidterminal> m_Factory;
        private ITidterminal m_Proxy;

        #endregion

        /// <summary>
        /// Skapar en container för tjänsten under angiven serveradress.
        /// </summary>
        /// <param name="updateUrl">Serverns adress (konfigurationsnyckeln updateUrl).</param>
        public ProxyContainer(string updateUrl)
        {
            m_UpdateUrl = updateUrl;
        }

        #region Metoder.

        /// <summary>
        /// Hämtar en öppen kanal mot tjänsten. En felaktig eller stängd kanal ersätts med en ny.
        /// </summary>
        public ITidterminal GetProxy()
        {
            lock (m_Lock)
            {
                var kanal = m_Proxy as ICommunicationObject;
                // A proxy is reused unless it is missing, Faulted or Closed; a faulted WCF channel
                // cannot be used again.
                if (kanal == null || kanal.State == CommunicationState.Faulted || kanal.State == CommunicationState.Closed)
                {
                    // The factory is rebuilt only when it is missing or not Opened. Otherwise new
                    // channels come from the existing factory.
                    if (m_Factory == null || m_Factory.State != CommunicationState.Opened)
                    {
                        Stang(m_Factory);
                        var adress = new Uri(m_UpdateUrl.TrimEnd('/') + TJANST);
                        var binding = new BasicHttpBinding(adress.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
                        // Raised to the maximum so large results are not rejected at the default
                        // 65536-byte limit. With buffered transfer, MaxBufferSize must equal
                        // MaxReceivedMessageSize.
                        binding.MaxReceivedMessageSize = int.MaxValue;
                        binding.MaxBufferSize = int.MaxValue;
                        binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                        m_Factory = new ChannelFactory<ITidterminal>(binding, new EndpointAddress(adress));
                        m_Factory.Open();
                    }
                    // The old channel is closed before it is replaced, so it does not stay open.
                    Stang(kanal);
                    m_Proxy = m_Factory.CreateChannel();
                    ((ICommunicationObject)m_Proxy).Open();
                }
                return m_Proxy;
            }
        }

        /// <summary>
        /// Stänger kanalen mot tjänsten. Nästa GetProxy öppnar en ny.
        /// </summary>
        public void Close()
        {
            lock (m_Lock)
            {
                Stang(m_Proxy as ICommunicationObject);
                Stang(m_Factory);
                m_Proxy = null;
                m_Factory = null;
            }
        }

        private static void Stang(ICommunicationObject objekt)
        {
            if (objekt == null)
                return;

            try
            {
                // Close throws on a faulted object, so Abort is used there. Any failure during
                // Close also falls back to Abort.
                if (objekt.State == CommunicationState.Faulted)
                    objekt.Abort();
                else
                    objekt.Close();
            }
            catch (Exception)
            {
                objekt.Abort();
            }
        }

        #endregion
    }
}
