/*
 * Guides an employee through choosing accounting values before a check-in stamp. Headings are
 * fetched once through the client, and then the user moves between a heading dialog and a value
 * dialog for the chosen heading until a registration is made or the flow stops. Every step carries
 * one KonteringState, whose ValdKontering maps headings to chosen values and finally becomes the
 * stamp's accounting data. Dialogs are modal and continue in callbacks, so repetition comes from
 * callbacks calling ValjKonteringsrubrik again rather than from a loop. Start must run first,
 * because it sets the parent and client that every other method uses.
 */
namespace Tidterminal.Kontering
{
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;
using Tidterminal.Stampling;

    internal class ValjKonteringLogik
    {
        private ITidterminalClient m_Client;
        private IStart m_Parent;
        /// <summary>
        /// Heading result cached by Konteringsrubriker after the first fetch; later calls return it
        /// unchanged, whatever employment string they pass.
        /// </summary>
        private IKonteringsrubrikresultat m_Konteringsrubriker;


        public void Start(IStart parent, string anstallningsstrang, ITidterminalClient client)
        {
            m_Parent = parent;
            m_Client = client;

            var konteringState = new KonteringState() { Anstallningsstrang = anstallningsstrang };
            ValjKonteringsrubrik(konteringState);
        }

        /// <summary>
        /// Hamtar och visar konteringsrubrikerna.
        /// </summary>
        private void ValjKonteringsrubrik(KonteringState state)
        {
            // Fetched only on the first pass; each return to this method reuses the cached result,
            // so the person name and previous accounting are written again from the same data.
            var konteringsrubrikResultat = Konteringsrubriker(state.Anstallningsstrang);
            state.ProjekttidOrsakskodID = konteringsrubrikResultat.ProjektTidOrsakskodID;
            state.ForegaendeKontering = konteringsrubrikResultat.ForegaendeKontering;
            m_Parent.SetPersonNamn(konteringsrubrikResultat.Personnamn);

            // Only these two statuses stop the flow; any other status falls through to the heading
            // list.
            switch (konteringsrubrikResultat.Status)
            {
                case EnumKonteringsrubrikresultatStatus.IncorrectMasterTerminalGuid:
                    m_Parent.ShowMessage("Felaktigt anställningsnummer är angivet.", MessageBoxButton.OK);
                    return;

                case EnumKonteringsrubrikresultatStatus.WorkRuleNotExist:
                    m_Parent.ShowMessage("Ingen arbetstidsregel är angiven. Kontakta din arbetsledare!", MessageBoxButton.OK);
                    return;
            }

            state.AntalRubriker = konteringsrubrikResultat.Konteringsrubriker.Length;
            // With exactly one heading the heading dialog is skipped; AntalRubriker, set just
            // above, later tells ValjKonteringsbegrepp to finish there instead of returning to the
            // heading list.
            if (konteringsrubrikResultat.Konteringsrubriker.Length == 1)
            {
                ValjKonteringsbegrepp(konteringsrubrikResultat.Konteringsrubriker[0], state);
                return;
            }

            var rubrikPanel = new KonteringsrubrikerPanel(konteringsrubrikResultat.Konteringsrubriker, state.ValdKontering);
            m_Parent.ShowModal(rubrikPanel, (c) =>
            {
                // Closing the dialog without confirming ends the flow with nothing registered.
                if (rubrikPanel.DialogResult.HasValue && rubrikPanel.DialogResult.Value)
                {
                    if (rubrikPanel.ValdRubrik != null)
                    {
                        ValjKonteringsbegrepp(rubrikPanel.ValdRubrik, state);
                    }
                    else if (state.ValdKontering.Count > 0)
                    {
                        // Confirming with no heading selected means the user is done: a
                        // registration is made only if at least one value has been chosen,
                        // otherwise the message callback reopens this dialog.
                        SkapaRegistrering(state);
                    }
                    else
                    {
                        m_Parent.ShowMessage("Du måste välja minst ett konteringsbegrepp.", MessageBoxButton.OK, MessageBoxImage.Exclamation,
                            (mbResult) => ValjKonteringsrubrik(state));
                    }
                }
            });
        }

        private IKonteringsrubrikresultat Konteringsrubriker(string anstallningsstrang)
        {
            // Null means not yet fetched; nothing in this class clears the cache.
            if (m_Konteringsrubriker == null)
            {
                m_Konteringsrubriker = m_Client.HamtaKonteringsrubriker(anstallningsstrang);
            }

            return m_Konteringsrubriker;
        }

        /// <summary>
        /// Hamtar och visar konteringsbegreppen.
        /// </summary>
        private void ValjKonteringsbegrepp(IKonteringsrubrikEntity valdRubrik, KonteringState state)
        {
            IKonteringsbegreppEntity valtKonteringsbegrepp = null;

            // The preselected value comes from this session's choice first and falls back to the
            // previous registration's accounting. SingleOrDefault gives a default pair with a null
            // Value when no entry has the heading's ID, and throws if more than one has.
            if (state.ValdKontering != null)
            {
                valtKonteringsbegrepp = state.ValdKontering.Where(suspect => suspect.Key.ID == valdRubrik.ID).SingleOrDefault().Value;
            }

            if (valtKonteringsbegrepp == null && state.ForegaendeKontering != null)
            {
                valtKonteringsbegrepp = state.ForegaendeKontering.Where(suspect => suspect.Key.ID == valdRubrik.ID).SingleOrDefault().Value;
            }

            var begreppPanel = new KonteringsbegreppPanel(state.Anstallningsstrang, valdRubrik, valtKonteringsbegrepp, m_Parent.GlobalSettings.FiltreraNollorKontering);
            // The panel asks for pages of values and for a typed value through these events, which
            // forward to the client.
            begreppPanel.HamtaKonteringsbegrepp += begreppPanel_HamtaKonteringsbegrepp;
            begreppPanel.HamtaSpecifiktKonteringsbegrepp += begreppPanel_HamtaSpecifiktKonteringsbegrepp;

            m_Parent.ShowModal(begreppPanel, panel =>
            {
                // Unsubscribed before any branch runs, so every way out of the dialog leaves the
                // panel detached from this instance.
                begreppPanel.HamtaKonteringsbegrepp -= begreppPanel_HamtaKonteringsbegrepp;
                begreppPanel.HamtaSpecifiktKonteringsbegrepp -= begreppPanel_HamtaSpecifiktKonteringsbegrepp;

                // NyttKonteringsbegrepp marks a typed value the panel did not find; it must be
                // created before it can be chosen.
                if (begreppPanel.NyttKonteringsbegrepp)
                {
                    // Values over 10 characters are turned away; this message has no callback, so
                    // the flow ends here without returning to the headings.
                    if (begreppPanel.ValtKonteringsbegrepp.Varde.Length > 10)
                    {
                        m_Parent.ShowMessage("Konteringsbegrepp får vara max 10 tecken.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    // Creating a value needs the online client, so when offline the user is sent
                    // back to the headings instead.
                    if (m_Client is ITidterminalOfflineClient)
                    {
                        m_Parent.ShowMessage(
                            String.Format("Konteringsbegreppet '{0}' finns inte och det går inte att skapa konteringsbegreppet i offlineläge. Kontakta din arbetsledare.", begreppPanel.ValtKonteringsbegrepp.Varde),
                                    MessageBoxButton.OK, MessageBoxImage.Exclamation, (mbResult) => ValjKonteringsrubrik(state));

                        return;
                    }

                    var message = String.Format("Konteringsbegreppet '{0}' finns inte. Vill du skapa det?", begreppPanel.ValtKonteringsbegrepp.Varde);
                    m_Parent.ShowMessage(message, MessageBoxButton.YesNo, MessageBoxImage.Exclamation,
                        result =>
                        {
                            if (result == MessageBoxResult.Yes)
                            {
                                var skapaResultat = SkapaKonteringsbegrepp(state.Anstallningsstrang, valdRubrik.ID, begreppPanel.ValtKonteringsbegrepp.Varde);

                                if (skapaResultat.Status == EnumSkapaKonteringsbegreppresultatStatus.Ok)
                                {
                                    SparaKonteringsforandringarTillState(valdRubrik, state, skapaResultat.Konteringsbegrepp);
                                }
                                else
                                {
                                    m_Parent.ShowMessage("Det gick inte att spara konteringsbegreppet.", MessageBoxButton.OK, MessageBoxImage.Exclamation, (mbResult) => { });
                                }
                            }

                            // Runs after Yes or No and after success or failure alike; with a
                            // single heading this leads straight back into the value dialog.
                            ValjKonteringsrubrik(state);
                        });
                }
                else
                {
                    // Saving with a null value removes the heading's choice; see
                    // SparaKonteringsforandringarTillState.
                    if (begreppPanel.SparaForandringar)
                    {
                        SparaKonteringsforandringarTillState(valdRubrik, state, begreppPanel.ValtKonteringsbegrepp);
                    }

                    // With one heading there is no list to return to, so saving either registers
                    // or, if the value was cleared, asks again; closing without saving ends the
                    // flow.
                    if (state.AntalRubriker == 1)
                    {
                        if (begreppPanel.SparaForandringar)
                        {
                            if (state.ValdKontering.Count > 0)
                            {
                                SkapaRegistrering(state);
                            }
                            else
                            {
                                m_Parent.ShowMessage("Du måste välja ett konteringsbegrepp.", MessageBoxButton.OK, MessageBoxImage.Exclamation,
                                                    (mbResult) => ValjKonteringsrubrik(state));
                            }
                        }
                    }
                    else
                    {
                        // With several headings the user always returns to the list, where
                        // confirming with no heading selected registers.
                        ValjKonteringsrubrik(state);
                    }
                }
            });
        }

        private static void SparaKonteringsforandringarTillState(IKonteringsrubrikEntity valdRubrik, KonteringState state, IKonteringsbegreppEntity valtKonteringsbegrepp)
        {
            // Matches by heading ID rather than by object, because valdRubrik may be a different
            // instance from the stored key; when nothing matches, the default pair gives a null
            // key.
            var key = state.ValdKontering.Where(suspect => suspect.Key.ID == valdRubrik.ID).SingleOrDefault().Key;
            if (valtKonteringsbegrepp == null)
            {
                if (key != null)
                {
                    state.ValdKontering.Remove(key);
                }
            }
            else
            {
                if (key == null)
                {
                    // Reusing the stored key keeps one entry per heading ID even when valdRubrik
                    // is another object with the same ID.
                    key = valdRubrik;
                }

                state.ValdKontering[key] = valtKonteringsbegrepp;
            }
        }

        private IKonteringsbegreppresultat begreppPanel_HamtaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, int pageNumber, int pageSize)
        {
            // The client takes page size before page number, so the two are passed in the opposite
            // order from this handler's parameters.
            return m_Client.HamtaKonteringsbegrepp(anstallningsstrang, konteringsrubrikID, pageSize, pageNumber);
        }

        private IKonteringsbegreppresultat begreppPanel_HamtaSpecifiktKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            return m_Client.HamtaSpecifiktKonteringsbegrepp(anstallningsstrang, konteringsrubrikID, varde);
        }

        private ISkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            var onlineClient = m_Client as ITidterminalOnlineClient;
            // Only an online client can create values; ValjKonteringsbegrepp rules out the offline
            // client before calling here, and any other client type throws.
            if (onlineClient == null)
            {
                throw new NotImplementedException();
            }
            return onlineClient.SkapaKonteringsbegrepp(anstallningsstrang, konteringsrubrikID, varde);
        }

        /// <summary>
        /// Skapa registrering.
        /// </summary>
        private void SkapaRegistrering(KonteringState state)
        {
            // Builds a check-in stamp carrying the chosen accounting under the project-time cause
            // code from the heading result. ToDictionary copies the entries, so the stamp state
            // does not share a dictionary with KonteringState.
            var stamplingsState = new StamplingsState()
            {
                Anstallningsstrang = state.Anstallningsstrang,
                BarnNarstaendeID = -1,
                OrsakskodID = state.ProjekttidOrsakskodID,
                Riktning = Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar.Riktning.Inkoppling,
                Konteringsinformation = state.ValdKontering.ToDictionary(entry => entry.Key, entry => entry.Value),
                Startdatum = AdjustedTime.Now
            };

            // From here on, SkapaRegistreringLogik handles the registration and its messages.
            var skapaReg = new Tidterminal.Stampling.SkapaRegistreringLogik();
            skapaReg.Start(m_Parent, stamplingsState, m_Client);
        }
    }
}
