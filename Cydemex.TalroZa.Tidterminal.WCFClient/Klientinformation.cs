using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Principal;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Tidterminalens identitet och sparade status mot en server. Sparas per server i
    /// LocalApplicationData\Cydemex\TalroZa\CydemexTidterminal.
    /// </summary>
    [DataContract]
    public class Klientinformation
    {
        #region Fält.

        /// <summary>
        /// Serialized into the settings file along with the public members; it is read and written
        /// only through GetLosenord and SetLosenord.
        /// </summary>
        [DataMember]
        private string m_Losenord;

        /// <summary>
        /// Not a DataMember. LoadSettings sets it again after every read, so the path always
        /// matches the file that was actually opened.
        /// </summary>
        private string m_Filnamn;

        #endregion

        #region Egenskaper.

        /// <summary>
        /// Datorns identitet mot servern, skapas en gång.
        /// </summary>
        [DataMember]
        public Guid Datorguid { get; private set; }

        [DataMember]
        public string Datornamn { get; private set; }

        /// <summary>
        /// SID för Windowskontot som kör tidterminalen.
        /// </summary>
        [DataMember]
        public string Anvandarsid { get; private set; }

        /// <summary>
        /// Kod som visas medan terminalen väntar på godkännande; servicekod för de administrativa uppgifterna.
        /// </summary>
        [DataMember]
        public string Datorkod { get; private set; }

        /// <summary>
        /// Alias från servern; namnger den lokala databasen.
        /// </summary>
        [DataMember]
        public Guid Alias { get; set; }

        [DataMember]
        public Inloggningsstatus Inloggningsstatus { get; set; }

        [DataMember]
        public bool EndastKortinmatning { get; set; }

        [DataMember]
        public DateTime SenasteUpdate { get; set; }

        [DataMember]
        public bool SenasteInstallationsstatusSkickad { get; set; }

        #endregion

        #region Metoder.

        /// <summary>
        /// Läser tidterminalens information för angiven server, eller skapar och sparar den första gången.
        /// </summary>
        /// <param name="hostnameAndPort">Serverns värdnamn och port.</param>
        public static Klientinformation LoadSettings(string hostnameAndPort)
        {
            // One file per server. hostnameAndPort is appended to the name as is, so it may only
            // contain characters valid in a file name. Example: "srv8080" gives
            // Klientinformation_srv8080.xml.
            string filnamn = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Cydemex", "TalroZa", "CydemexTidterminal", "Klientinformation_" + hostnameAndPort + ".xml");

            Klientinformation klientinformation;
            if (File.Exists(filnamn))
            {
                using (FileStream fil = File.OpenRead(filnamn))
                {
                    // DataContractSerializer does not run constructors, so members missing from an
                    // older file keep their default values.
                    klientinformation = (Klientinformation)new DataContractSerializer(typeof(Klientinformation)).ReadObject(fil);
                }
                klientinformation.m_Filnamn = filnamn;
            }
            else
            {
                klientinformation = new Klientinformation();
                klientinformation.m_Filnamn = filnamn;
                klientinformation.Datorguid = Guid.NewGuid();
                klientinformation.Datornamn = Environment.MachineName;
                klientinformation.Anvandarsid = HamtaAnvandarsid();
                // Six digits. Next's upper bound is exclusive, so the code lies in 100000–999999
                // and never has a leading zero.
                klientinformation.Datorkod = new Random().Next(100000, 1000000).ToString();
                // Saved at once, so Datorguid and Datorkod stay the same on every later start
                // against this server.
                klientinformation.SaveSettings();
            }
            return klientinformation;
        }

        /// <summary>
        /// Sparar tidterminalens information.
        /// </summary>
        public void SaveSettings()
        {
            // Creates the folder on the first save; CreateDirectory does nothing if it already
            // exists.
            Directory.CreateDirectory(Path.GetDirectoryName(m_Filnamn));
            // File.Create truncates an existing file, so each save rewrites the whole file.
            using (FileStream fil = File.Create(m_Filnamn))
            {
                new DataContractSerializer(typeof(Klientinformation)).WriteObject(fil, this);
            }
        }

        /// <summary>
        /// Hämtar lösenordet till den lokala databasen.
        /// </summary>
        public string GetLosenord()
        {
            return m_Losenord;
        }

        /// <summary>
        /// Anger lösenordet till den lokala databasen som servern skickat.
        /// </summary>
        public void SetLosenord(string losenord)
        {
            m_Losenord = losenord;
        }

        /// <summary>
        /// Returns the SID of the current account, or the account name where SIDs are not
        /// implemented.
        /// </summary>
        private static string HamtaAnvandarsid()
        {
            WindowsIdentity identitet = WindowsIdentity.GetCurrent();
            try
            {
                return identitet.User.Value;
            }
            catch (NotImplementedException)
            {
                // Mono har inga SID:er; kontonamnet identifierar kontot där.
                return identitet.Name;
            }
        }

        #endregion
    }
}
