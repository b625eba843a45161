/*
 * Checks the entered pin with the server for this employee. A valid login closes with true.
 * Otherwise the heading is shown again with the server's count of failed attempts, and the entry
 * is cleared for a new try.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
using Cydemex.TalroZa.Tidterminal.WCFClient;

namespace Tidterminal.PinPanels
{
    /// <summary>
    /// Inloggning med pinkod före information och närvarotablå.
    /// </summary>
    public class LoginPanel : PinPanel
    {
        private const string RUBRIK = "Ange din pinkod";

        public LoginPanel(ITidterminalClient client, int employeeId)
            : base(client, employeeId, RUBRIK)
        {
        }

        protected override void Bekrafta(string pinkod)
        {
            IPinLoginResult resultat = Client.ValidatePin(pinkod, EmployeeId);
            if (resultat.ValidLogin)
            {
                Stang(true);
            }
            else
            {
                VisaText(RUBRIK, string.Format("Felaktig pinkod ({0} felaktiga försök).", resultat.NbOfFaildLogins));
            }
        }
    }
}
