/*
 * Shows an employee's balance information after deciding whether a PIN step is needed first. Start
 * accepts only an online client. For users that are not external, it reads the PIN settings and
 * then rejects the user or opens the set-PIN or login panel. Only a true dialog result from those
 * panels continues to VisaInformation, while external users go there directly. VisaInformation
 * fetches balance data and turns each error status into a message. On success it loads the shared
 * information panel, subscribes this object's handlers to its events and shows it modally, and the
 * handlers are removed again when the panel raises ChildUnloaded.
 */
namespace Tidterminal.Information
{
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
    using Cydemex.TalroZa.Tidterminal.WCFClient;
    using System.Windows;
    using Tidterminal.Common.Interfaces;
    using Tidterminal.PinPanels;
    using System;

    class VisaInformationLogik
    {
        /// <summary>
        /// Static, so one panel instance is reused by every VisaInformationLogik object and call;
        /// it is created lazily the first time the information view is shown.
        /// </summary>
        private static InformationPanel m_InformationPanel;
        /// <summary>
        /// Set by Start and read by every later step and event handler, so Start must run before
        /// anything else.
        /// </summary>
        private ITidterminalClient _client;
        private IStart m_Parent;

        /// <summary>
        /// Holds the last balance result, written on the online path before its status is checked.
        /// </summary>
        private ISaldoinformationresultat m_Saldoinformation;

        /// <summary>
        /// The checks run in a fixed order: invalid employee number, deactivated PIN, PIN reset,
        /// locked PIN, and finally the normal login. A reset request is checked before the lock, so
        /// a user with both ResetPin and PinLocked set goes to the set-PIN panel, not the locked
        /// message.
        /// </summary>
        public void Start(IStart parent, string userIdentificationString, ITidterminalClient client)
        {
            _client = client;
            m_Parent = parent;

            // A client that does not implement the online interface is turned away here with the
            // offline message, so the PIN checks and balance lookup below only run with an online
            // client.
            if (_client is ITidterminalOnlineClient)
            {
                // External users skip PIN handling entirely and go straight to the information
                // view.
                if (!(_client as ITidterminalOnlineClient).IsExternalUser(userIdentificationString))
                {
                    IPinProtectedSettings pinProtectedSettings = (_client as ITidterminalOnlineClient).PinProtectedSettings(userIdentificationString);
                    if (!pinProtectedSettings.ValidUserNb)
                    {
                        m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                        return;
                    }
                    if (pinProtectedSettings.PinDeactivated)
                    {
                        m_Parent.ShowMessage("Behörighet saknas till information.", MessageBoxButton.OK);
                        return;
                    }
                    if (pinProtectedSettings.ResetPin)
                    {
                        StartSetPin(parent, userIdentificationString, pinProtectedSettings.EmployeeId);
                        return;
                    }
                    if (pinProtectedSettings.PinLocked)
                    {
                        m_Parent.ShowMessage("Din pinkod är spärrad.", MessageBoxButton.OK);
                        return;
                    }
                    StartLogin(parent, userIdentificationString, pinProtectedSettings.EmployeeId);
                }
                else
                {
                    VisaInformation(userIdentificationString, _client);
                }
            }
            else
            {
                // The feature name is filled into the shared offline message template.
                m_Parent.ShowMessage(string.Format("{0} är inte tillgänglig i offlineläge. Kontakta din arbetsledare.", "Information"), MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Shows the login panel for the employee id and continues to VisaInformation only when the
        /// closed panel reports a true DialogResult; a false or null result ends the flow without a
        /// message.
        /// </summary>
        private void StartLogin(IStart parent, string userIdentificationString, int employeeId)
        {
            LoginPanel loginPanel = new LoginPanel(_client, employeeId);
            loginPanel.Init();
            m_Parent = parent;
            m_Parent.ShowModal(loginPanel, (c) =>
            {
                // The closed control is read through IUIClosable, and a null DialogResult counts
                // as cancel.
                if ((c as IUIClosable).DialogResult.HasValue)
                {
                    if ((c as IUIClosable).DialogResult.Value)
                    {
                        VisaInformation(userIdentificationString, _client);
                    }
                }
            }, false);
        }

        /// <summary>
        /// Same flow as StartLogin but with the set-PIN panel; a successfully set PIN leads
        /// straight to the information view with no separate login.
        /// </summary>
        private void StartSetPin(IStart parent, string userIdentificationString, int employeeId)
        {
            SetPinPanel setPinPanel = new SetPinPanel(_client, employeeId);
            setPinPanel.Init();
            m_Parent = parent;
            m_Parent.ShowModal(setPinPanel, (c) =>
            {
                if ((c as IUIClosable).DialogResult.HasValue)
                {
                    if ((c as IUIClosable).DialogResult.Value)
                    {
                        VisaInformation(userIdentificationString, _client);
                    }
                }
            }, false);
        }

        /// <summary>
        /// First pass of the view, with offlineInfoVisad false so that the offline branch shows its
        /// notice before the panel.
        /// </summary>
        private void VisaInformation(string anstallningsstrang, ITidterminalClient iTidterminalClient)
        {
            VisaInformation(iTidterminalClient, anstallningsstrang, false);
        }

        /// <summary>
        /// In offline mode this runs in two passes: the first call shows a notice and returns, and
        /// the notice's callback calls back in with offlineInfoVisad true, which opens the panel
        /// without balance data. Online it is a single pass. Every error status returns before the
        /// event wiring, so handlers are attached only when the panel is actually shown. The
        /// online/offline choice is based on the _client field, not on the parameter.
        /// </summary>
        private void VisaInformation(ITidterminalClient iTidterminalClient, string anstallningsstrang, bool offlineInfoVisad)
        {

            if (_client is ITidterminalOnlineClient)
            {
                m_Saldoinformation = (_client as ITidterminalOnlineClient).HamtaSaldoinformation(anstallningsstrang);
                // The name is set before the status is checked, so it is updated even when an
                // error message follows.
                m_Parent.SetPersonNamn(m_Saldoinformation.Personnamn);

                // The default label sits before the Ok case, but C# matches by value, so Ok still
                // reaches its own branch and every status not listed gets the generic error.
                switch (m_Saldoinformation.Status)
                {
                    case EnumSaldoinformationresultatStatus.ErrorSalaryNotExported:
                        m_Parent.ShowMessage("Det gick inte att hämta saldoinformation. Lön har ej körts.", MessageBoxButton.OK);
                        return;
                    case EnumSaldoinformationresultatStatus.InvalidEmploymentNumber:
                        m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                        return;
                    case EnumSaldoinformationresultatStatus.NoWorkingruleDefined:
                        m_Parent.ShowMessage("Ingen arbetstidsregel är angiven. Kontakta din arbetsledare!", MessageBoxButton.OK);
                        return;
                    default:
                        m_Parent.ShowMessage("Ett fel uppstod.", MessageBoxButton.OK);
                        return;
                    case EnumSaldoinformationresultatStatus.Ok:
                        if (m_InformationPanel == null)
                        {
                            m_InformationPanel = new InformationPanel();
                        }
                        // Init runs on every showing because the panel is shared and must be
                        // loaded with this employee's string and result.
                        m_InformationPanel.Init(anstallningsstrang, m_Saldoinformation);
                        break;
                }
            }
            else  //offline
            {
                if (!offlineInfoVisad)
                {
                    INamnresultat namnresultat = _client.HamtaNamn(anstallningsstrang);
                    m_Parent.SetPersonNamn(namnresultat.Namn);

                    switch (namnresultat.Status)
                    {
                        case EnumNamnresultatStatus.NoWorkingruleDefined:
                            m_Parent.ShowMessage("Ingen arbetstidsregel är angiven. Kontakta din arbetsledare!", MessageBoxButton.OK);
                            return;
                        case EnumNamnresultatStatus.InvalidEmploymentNumber:
                            m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                            return;
                        default:
                            m_Parent.ShowMessage("Ett fel uppstod.", MessageBoxButton.OK);
                            return;
                        case EnumNamnresultatStatus.Ok:
                            // Returning here ends the first pass; the panel opens from this
                            // message's callback in the second pass.
                            m_Parent.ShowMessage("Information om saldo, komptid, semesterdagar och senaste registreringar är inte tillgängligt i offlineläge. Du kan se dina senaste registreringar du gjort på denna tidterminal under tiden tidterminalen varit offline. Dessa registreringar har inte synkats till Cydemex PS och syns därför endast här tills tidterminalen går online.", MessageBoxButton.OK, MessageBoxImage.Asterisk, (r) => VisaInformation(iTidterminalClient, anstallningsstrang, true));
                            return;
                    }
                }
                else
                {
                    if (m_InformationPanel == null)
                    {
                        m_InformationPanel = new InformationPanel();
                    }
                    // The offline Init receives only the employee string, with no balance result.
                    m_InformationPanel.Init(anstallningsstrang);
                }
            }

            // Handlers are added on every showing of the shared panel and are removed again
            // through ChildUnloaded. Without that removal, a second showing would register each
            // handler twice, and each panel request would then reach the client twice.
            m_InformationPanel.HamtaTidigareStamplingar += new InformationPanel.HamtaTidigareStamplingarDelegate(informationPanel_HamtaTidigareStamplingar);
            m_InformationPanel.HamtaMeddelandeResultat += new InformationPanel.HamtaMeddelandeResultatDelegate(informationPanel_HamtaMeddelandeResultat);
            m_InformationPanel.KontrolleraNyaMeddelanden += new InformationPanel.KontrolleraNyaMeddelandenDelegate(informationPanel_KontrolleraNyaMeddelanden);
            m_InformationPanel.RaderaMeddeland += new InformationPanel.RaderaMeddelandDelegate(informationPanel_RaderaMeddelande);
            m_InformationPanel.HamtaAntalMeddelandesidor += new InformationPanel.HamtaAntalMeddelandesidorDelegate(m_InformationPanel_HamtaAntalMeddelandesidor);
            m_InformationPanel.UppdateraMeddelandeStatus += new InformationPanel.UppdateraMeddelandeStatusDelegate(m_InformationPanel_UppdateraMeddelandeStatus);
            m_InformationPanel.ChildUnloaded += new InformationPanel.ChildUnloadedDelegate(m_InformationPanel_ChildUnloaded);
            // The close callback is empty; cleanup happens through ChildUnloaded instead.
            m_Parent.ShowModal(m_InformationPanel, (c) => { });
        }

        /// <summary>
        /// Raised by the panel when it unloads. It detaches all seven handlers, so the static panel
        /// stops referencing this object.
        /// </summary>
        private void m_InformationPanel_ChildUnloaded()
        {
            UnregisterEvents();
        }

        /// <summary>
        /// Each handler from here on forwards one panel request unchanged to the client captured in
        /// Start and returns its result.
        /// </summary>
        private void m_InformationPanel_UppdateraMeddelandeStatus(string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status)
        {
            _client.UppdateraMeddelandStatus(anstallningsstrang, fromDate, toDate, status);
        }

        private int m_InformationPanel_HamtaAntalMeddelandesidor(string anstallningsstrang, DateTime fromDate, int sidStorlek)
        {
            return _client.HamtaAntalMeddelandesidor(anstallningsstrang, fromDate, sidStorlek);
        }

        private ITidigareStamplingarResultat informationPanel_HamtaTidigareStamplingar(string anstallningsstrang, DateTime franDatum, DateTime tilldatum)
        {
            return _client.HamtaTidigareStamplingar(anstallningsstrang, franDatum, tilldatum);
        }

        private IMeddelandeResultat informationPanel_HamtaMeddelandeResultat(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber)
        {
            // The message request always passes true as its final argument.
            return _client.HamtaMeddelandeResultat(anstallningsstrang, franDatum, pageSize, pageNumber, true);
        }

        private bool informationPanel_KontrolleraNyaMeddelanden(string anstallningsstrang, DateTime fromDate)
        {
            return _client.KontrolleraNyaMeddelanden(anstallningsstrang, fromDate);
        }

        private void informationPanel_RaderaMeddelande(string anstallningsstrang, string unique_id)
        {
            _client.RaderaMeddelande(anstallningsstrang, unique_id);
        }


        /// <summary>
        /// Removes the same seven handlers that VisaInformation adds. Creating new delegate
        /// instances works because delegate removal matches by target and method. It dereferences
        /// the static panel, so it may only run after a panel has been created.
        /// </summary>
        public void UnregisterEvents()
        {
            m_InformationPanel.HamtaTidigareStamplingar -= new InformationPanel.HamtaTidigareStamplingarDelegate(informationPanel_HamtaTidigareStamplingar);
            m_InformationPanel.HamtaMeddelandeResultat -= new InformationPanel.HamtaMeddelandeResultatDelegate(informationPanel_HamtaMeddelandeResultat);
            m_InformationPanel.KontrolleraNyaMeddelanden -= new InformationPanel.KontrolleraNyaMeddelandenDelegate(informationPanel_KontrolleraNyaMeddelanden);
            m_InformationPanel.RaderaMeddeland -= new InformationPanel.RaderaMeddelandDelegate(informationPanel_RaderaMeddelande);
            m_InformationPanel.HamtaAntalMeddelandesidor -= new InformationPanel.HamtaAntalMeddelandesidorDelegate(m_InformationPanel_HamtaAntalMeddelandesidor);
            m_InformationPanel.UppdateraMeddelandeStatus -= new InformationPanel.UppdateraMeddelandeStatusDelegate(m_InformationPanel_UppdateraMeddelandeStatus);
            m_InformationPanel.ChildUnloaded -= new InformationPanel.ChildUnloadedDelegate(m_InformationPanel_ChildUnloaded);
        }
    }
}
