/*
 * Asks for the new pin twice. The first confirm stores the code and asks for it again; the second
 * clears the stored code and saves only if both entries match and the server accepts. Success
 * closes with true; otherwise the first step comes back with a mismatch or save-failure message.
 */
using Cydemex.TalroZa.Tidterminal.WCFClient;

namespace Tidterminal.PinPanels
{
    /// <summary>
    /// Val av ny pinkod: koden anges två gånger och sparas på servern.
    /// </summary>
    public class SetPinPanel : PinPanel
    {
        private const string RUBRIK = "Ange en ny pinkod";

        private string m_NyPinkod;

        public SetPinPanel(ITidterminalClient client, int employeeId)
            : base(client, employeeId, RUBRIK)
        {
        }

        protected override void Bekrafta(string pinkod)
        {
            if (m_NyPinkod == null)
            {
                m_NyPinkod = pinkod;
                VisaText("Upprepa den nya pinkoden", string.Empty);
                return;
            }

            bool lika = pinkod == m_NyPinkod;
            m_NyPinkod = null;
            if (lika && Client.SetPin(pinkod, EmployeeId))
            {
                Stang(true);
            }
            else
            {
                VisaText(RUBRIK, lika ? "Pinkoden kunde inte sparas." : "Pinkoderna stämmer inte överens.");
            }
        }
    }
}
