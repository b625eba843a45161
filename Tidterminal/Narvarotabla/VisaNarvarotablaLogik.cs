/*
 * Guides a user through three modal steps to view attendance: choosing a profile, choosing a
 * department, then viewing people. Start applies the PIN checks for non-external users and reaches
 * ValjProfil only after a successful login or PIN reset. A single NarvaroState carries the
 * employee string, the chosen profile and department, the last tab index and whether the profile
 * step applies. It is passed forward and back between the steps. Each step loads data from the
 * client and shows a panel, and that panel's close callback decides whether to advance, go back or
 * reopen the same step.
 */
namespace Tidterminal.Narvarotabla
{
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings;
    using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
    using Cydemex.TalroZa.Tidterminal.WCFClient;
    using System.Windows;
    using System.Windows.Input;
    using Tidterminal.Common.Interfaces;
    using Tidterminal.PinPanels;

    class VisaNarvarotablaLogik
    {
        /// <summary>
        /// Set in Start and reused by every step and callback.
        /// </summary>
        private IStart m_Parent;
        private ITidterminalOnlineClient m_Client;

        public void Start(IStart parent, string userIdentificationString, ITidterminalOnlineClient client)
        {
            m_Parent = parent;
            m_Client = client;

            // ValjProfil starts true so the department step shows its Back button; it is cleared
            // when no profile exists.
            NarvaroState state = new NarvaroState();
            state.Anstallningsstrang = userIdentificationString;
            state.ValjProfil = true;

            // External users bypass the PIN checks and go straight to profile selection.
            if (!m_Client.IsExternalUser(userIdentificationString))
            {
                IPinProtectedSettings pinProtectedSettings = m_Client.PinProtectedSettings(userIdentificationString);
                if (!pinProtectedSettings.ValidUserNb)
                {
                    m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                    return;
                }
                if (pinProtectedSettings.PinDeactivated)
                {
                    m_Parent.ShowMessage("Behörighet saknas till närvarotablån.", MessageBoxButton.OK);
                    return;
                }
                // A PIN reset is checked before the lock, so a user with both flags set is sent to
                // set a new PIN.
                if (pinProtectedSettings.ResetPin)
                {
                    StartSetPin(parent, pinProtectedSettings.EmployeeId, state);
                    return;
                }
                if (pinProtectedSettings.PinLocked)
                {
                    m_Parent.ShowMessage("Din pinkod är spärrad.", MessageBoxButton.OK);
                    return;
                }
                StartLogin(parent, pinProtectedSettings.EmployeeId, state);
            }
            else
            {
                ValjProfil(state);
            }
        }

        /// <summary>
        /// Continues to ValjProfil only on a true DialogResult; null or false ends the flow.
        /// </summary>
        private void StartLogin(IStart parent, int employeeId, NarvaroState state)
        {
            LoginPanel loginPanel = new LoginPanel(m_Client, employeeId);
            loginPanel.Init();
            m_Parent = parent;
            m_Parent.ShowModal(loginPanel, (c) =>
            {
                if ((c as IUIClosable).DialogResult.HasValue)
                {
                    if ((c as IUIClosable).DialogResult.Value)
                    {
                        ValjProfil(state);
                    }
                }
            }, false);
        }

        /// <summary>
        /// Like StartLogin but with the set-PIN panel; a successfully set PIN goes straight to
        /// profile selection.
        /// </summary>
        private void StartSetPin(IStart parent, int employeeId, NarvaroState state)
        {
            SetPinPanel setPinPanel = new SetPinPanel(m_Client, employeeId);
            setPinPanel.Init();
            m_Parent = parent;
            m_Parent.ShowModal(setPinPanel, (c) =>
            {
                if ((c as IUIClosable).DialogResult.HasValue)
                {
                    if ((c as IUIClosable).DialogResult.Value)
                    {
                        ValjProfil(state);
                    }
                }
            }, false);
        }

        /// <summary>
        /// Shows the wait cursor around the client call and clears it in finally, so it is reset on
        /// early returns and exceptions too.
        /// </summary>
        private void ValjProfil(NarvaroState state)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                IProfilresultat profilresultat = m_Client.HamtaAnvandarProfiler(state.Anstallningsstrang);
                // The name is set before the status is checked, so it shows even when an error
                // message follows.
                m_Parent.SetPersonNamn(profilresultat.Personnamn);
                switch (profilresultat.Status)
                {
                    case ProfilStatus.GeneralError:
                        m_Parent.ShowMessage("Det gick inte att läsa in närvarotablån.", MessageBoxButton.OK);
                        return;
                    case ProfilStatus.InvalidEmploymentNumber:
                        m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                        return;
                    // With no profile, this step is skipped. An "Alla personer" profile is
                    // substituted and ValjProfil is cleared, so the department panel hides Back
                    // because there is no profile step to return to.
                    case ProfilStatus.NoProfileFound:
                        state.ValdProfil = new ProfilEntity { Namn = "Alla personer" };
                        state.ValjProfil = false;
                        ValjAvdelning(state);
                        return;
                    case ProfilStatus.ProfileFound:
                        // A ProfileFound status with a null or empty list is treated as missing
                        // permission rather than opening an empty chooser.
                        if ((profilresultat.Anvandarprofiler == null) || (profilresultat.Anvandarprofiler.Length == 0))
                        {
                            m_Parent.ShowMessage("Behörighet saknas till närvarotablån.", MessageBoxButton.OK);
                            return;
                        }
                        break;
                }

                NarvarotablaProfil narvarotablaProfil = new NarvarotablaProfil(profilresultat);
                // When real profiles exist, the bn_AllaPersoner button is hidden, so the user has
                // to pick one of the listed profiles.
                if (profilresultat.Status == ProfilStatus.ProfileFound)
                {
                    narvarotablaProfil.bn_AllaPersoner.Visibility = Visibility.Hidden;
                }
                m_Parent.ShowModal(narvarotablaProfil, c =>
                    {
                        if (narvarotablaProfil.DialogResult == ButtonAction.OK)
                        {
                            state.ValdProfil = narvarotablaProfil.ValdProfil;
                            // A confirmed dialog with no selection shows a message whose callback
                            // reopens this step, repeating until a profile is chosen or the dialog
                            // is not confirmed.
                            if (state.ValdProfil == null)
                            {
                                m_Parent.ShowMessage("Du måste välja en användarprofil", MessageBoxButton.OK, mbResult => ValjProfil(state));
                                return;
                            }
                            ValjAvdelning(state);
                        }
                    });
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void ValjAvdelning(NarvaroState state)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The department list depends on the chosen profile, which is the substituted one
                // when the profile step was skipped.
                IAvdelningresultat avdelningresultat = m_Client.HamtaAvdelningar(state.Anstallningsstrang, state.ValdProfil);
                switch (avdelningresultat.Status)
                {
                    case AvdelningStatus.GeneralError:
                        m_Parent.ShowMessage("Det gick inte att läsa in närvarotablån.", MessageBoxButton.OK);
                        return;
                    case AvdelningStatus.InvalidEmploymentNumber:
                        m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                        return;
                }

                NarvarotablaAvdelning narvarotablaAvdelning = new NarvarotablaAvdelning(avdelningresultat, state);
                // Back is hidden when ValjProfil is false, since no profile chooser exists to
                // return to.
                if (!state.ValjProfil)
                {
                    narvarotablaAvdelning.bn_Back.Visibility = Visibility.Hidden;
                }
                m_Parent.ShowModal(narvarotablaAvdelning, c =>
                    {
                        switch (narvarotablaAvdelning.DialogResult)
                        {
                            case ButtonAction.OK:
                                // The tab index is stored in state before validation, so a
                                // reopened department panel, which receives the same state, can
                                // use it.
                                state.SelectedTabIndex = narvarotablaAvdelning.tabControl1.SelectedIndex;
                                state.ValdAvdelning = narvarotablaAvdelning.ValdAvdelning;
                                if (state.ValdAvdelning == null)
                                {
                                    m_Parent.ShowMessage("Du måste välja en avdelning", MessageBoxButton.OK, mbResult => ValjAvdelning(state));
                                    return;
                                }
                                VisaPersoner(state);
                                return;
                            // Back returns to profile selection with the same state; any other
                            // result simply ends the flow.
                            case ButtonAction.Back:
                                ValjProfil(state);
                                return;
                        }
                    });
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void VisaPersoner(NarvaroState state)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The chosen profile and department are both passed; ValjAvdelning only calls this
                // after checking that a department was chosen.
                INarvaroresultat narvaroresultat = m_Client.HamtaNarvarotabla(state.Anstallningsstrang,
                                                                              state.ValdProfil, state.ValdAvdelning);
                switch (narvaroresultat.Status)
                {
                    case NarvaroStatus.GeneralError:
                        m_Parent.ShowMessage("Det gick inte att läsa in närvarotablån.", MessageBoxButton.OK);
                        return;
                    case NarvaroStatus.InvalidEmploymentNumber:
                        m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                        return;
                }

                NarvarotablaPanel narvarotablaPanel = new NarvarotablaPanel(narvaroresultat, state);

                m_Parent.ShowModal(narvarotablaPanel, (c) =>
                    {
                        // Only Back has an effect: the current tab is stored and the department
                        // step reopens with the same state, while other results end the flow.
                        if (narvarotablaPanel.DialogResult == ButtonAction.Back)
                        { 
                            state.SelectedTabIndex = narvarotablaPanel.tabControl1.SelectedIndex;
                            ValjAvdelning(state);
                        }
                    });
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
    }
}
