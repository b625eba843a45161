/*
 * Lets an employee register planned absence for a future date range: the employee's name is
 * fetched and its status checked, a shared dialog collects start and end dates, and the filled
 * StamplingsState is handed to SkapaRegistreringLogik. Start must run first, since it sets the
 * parent and client, and it marks the state as a future stamp before anything else.
 * SkapaPlaneradFranvaro is the hub: it shows the dialog while no dates are set and registers once
 * they are, and the dialog callback calls it again after storing valid dates.
 */
namespace Tidterminal.PlaneradFranvaro
{
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using System;
using System.Windows;
using Tidterminal.Common.Interfaces;
using Tidterminal.Stampling;

    internal class PlaneradFranvaroLogik
    {
        /// <summary>
        /// Static, so one panel is created on first use and shared by every instance; it is
        /// initialised again before each showing.
        /// </summary>
        static PlaneradFranvaroPanel m_PlaneradFranvaroPanel;

        #region privatevariables
        IStart m_Parent;
        ITidterminalOnlineClient m_Client;
        #endregion privatevar

        public void Start(IStart parent, StamplingsState state, ITidterminalOnlineClient client)
        {
            m_Parent = parent;
            m_Client = client;

            state.FramtidaStampling = true;
            var namnResultat = m_Client.HamtaNamn(state.Anstallningsstrang);
            // The name is shown before the status is checked.
            m_Parent.SetPersonNamn(namnResultat.Namn);

            switch (namnResultat.Status)
            {
                case EnumNamnresultatStatus.IncorrectMasterTerminalGuid:
                    m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                    break;
                case EnumNamnresultatStatus.WorkRuleNotExist:
                    m_Parent.ShowMessage("Ingen arbetstidsregel är angiven. Kontakta din arbetsledare!", MessageBoxButton.OK);
                    break;
                case EnumNamnresultatStatus.Ok:
                    SkapaPlaneradFranvaro(state, true);
                    break;
                // Any status other than these three throws.
                default:
                    throw new Exception("Inget giltigt state för Namnresultat.StatusEnum");
            }
        }
        private void SkapaPlaneradFranvaro(StamplingsState stamplingsstate, bool medKontroll)
        {
            //Återställ förgående meddelande innan nästa visas, om detta inte görs kommer ev gammalt meddelande visas kvar i flera sekunder.
            m_Parent.ResetInformationDisplay();
            // The dialog opens only when both dates are null; a state with either date set goes
            // straight to registration.
            if (stamplingsstate.Startdatum == null && stamplingsstate.Slutdatum == null)
            {
                VisaValjPlaneradFranvaro(stamplingsstate, medKontroll);
            }
            else
            {
                var skapaReg = new Stampling.SkapaRegistreringLogik();
                skapaReg.Start(m_Parent, stamplingsstate, m_Client);
            }
        }

        private void VisaValjPlaneradFranvaro(StamplingsState stamplingsstate, bool medKontroll)
        {
            if (m_PlaneradFranvaroPanel == null)
            {
                m_PlaneradFranvaroPanel = new PlaneradFranvaroPanel();
            }

            m_PlaneradFranvaroPanel.Init(m_Parent);
            m_Parent.ShowModal(m_PlaneradFranvaroPanel, (planeradFranvaroCallback) =>
            {
                // Nothing happens when the dialog is cancelled, a date is missing, or the start is
                // after the end, for example a start on the 5th and an end on the 3rd; the dialog
                // simply closes without a message.
                if (m_PlaneradFranvaroPanel.DialogResult.HasValue && m_PlaneradFranvaroPanel.DialogResult.Value)
                {
                    if (m_PlaneradFranvaroPanel.Startdatum.HasValue && m_PlaneradFranvaroPanel.Slutdatum.HasValue)
                    {
                        if (m_PlaneradFranvaroPanel.Startdatum.Value <= m_PlaneradFranvaroPanel.Slutdatum.Value)
                        {
                            stamplingsstate.Startdatum = m_PlaneradFranvaroPanel.Startdatum.Value;
                            stamplingsstate.Slutdatum = m_PlaneradFranvaroPanel.Slutdatum.Value;
                            SkapaPlaneradFranvaro(stamplingsstate, medKontroll);
                        }
                    }
                }
            });
        }
    }
}
