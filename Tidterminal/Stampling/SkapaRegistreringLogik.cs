/*
 * Runs one time-registration attempt as a chain of dialogs and server calls driven by a single
 * mutable StamplingsState. Start stores the parent UI and client, and SkapaRegistrering then
 * validates the state, asks for a reason code or a relative when needed, and sends a
 * StamplingEntity to the server. Every dialog callback changes the same state object and calls
 * SkapaRegistrering again, so one registration may take several passes. Flags set by one pass are
 * read at the top of the next.
 */
using System;
using System.Linq;
using System.Windows;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;
using Tidterminal.Kontering;
using Tidterminal.Narstaende;
using Tidterminal.Registreringskod;
using Tidterminal.Resurser;
using Strangresurser = Tidterminal.Resurser.Strangresurser;

namespace Tidterminal.Stampling
{
	internal class SkapaRegistreringLogik
	{
		/// <summary>
		/// Both fields are set by Start and used by every later pass, including passes run from
		/// dialog callbacks, so Start must run before any other method.
		/// </summary>
		private IStart m_Parent;
		private ITidterminalClient m_Client;

		#region Public Methods

		public void Start(IStart parent, StamplingsState state, ITidterminalClient client)
		{
			m_Parent = parent;
			m_Client = client;

			// The first pass always runs with medKontroll true. Only the SkapaUtanKontroll path
			// retries with false.
			SkapaRegistrering(state, true);
		}

		#endregion

		#region Private Methods

		private void SkapaRegistrering(StamplingsState stamplingsstate, bool medKontroll)
		{
			m_Parent.ResetInformationDisplay();

			#region Registreringsvalidering

			// The abort flags are checked first because earlier passes set them.
			// AvbrytFelaktigStampling is set after a retry with medKontroll false is rejected
			// again, and AvbrytIngaNarstande is set when the relative list is empty.
			if (stamplingsstate.AvbrytFelaktigStampling)
			{
				m_Parent.ShowMessage(Strangresurser.StamplingKundeInteSkapas, MessageBoxButton.OK, MessageBoxImage.Hand);
				return;
			}
			if (stamplingsstate.AvbrytIngaNarstande)
			{
				m_Parent.ShowMessage(Strangresurser.IngaNarstaende, MessageBoxButton.OK, MessageBoxImage.Hand);
				return;
			}
			if (stamplingsstate.Riktning == Riktning.Odefinierad)
			{
				m_Parent.ShowMessage(Strangresurser.RiktningMasteAnges, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (string.IsNullOrEmpty(stamplingsstate.Anstallningsstrang))
			{
				m_Parent.ShowMessage(Strangresurser.AngeAnstallningsnummer, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			#endregion

			// A required reason code is picked first. VisaValjOrsakskod clears OrsakskodKravs
			// after a choice, which keeps the next pass from reopening the picker.
			if (stamplingsstate.OrsakskodKravs)
				VisaValjOrsakskod(stamplingsstate, medKontroll);
			else
			{
				// A reason code counts as given when it has a positive ID, a Franvaro or Ledighet
				// flag in its type, or a non-empty name. The registration is refused only when all
				// three are missing.
				if (stamplingsstate.OrsakskodID <= 0 && (stamplingsstate.OrsakskodTyp & (OrsakskodTyp.Franvaro | OrsakskodTyp.Ledighet)) == 0 && String.IsNullOrEmpty(stamplingsstate.OrsakskodNamn))
				{
					m_Parent.ShowMessage("Orsakskod måste anges.", MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}
				if (stamplingsstate.NarstaendeKravs && stamplingsstate.BarnNarstaendeID <= 0)
				{
					// Relatives are fetched from the server, so a client that is not
					// ITidterminalOnlineClient stops here instead of reaching VisaValjNarstaende,
					// which would throw.
					if (!(m_Client is ITidterminalOnlineClient))
					{
						m_Parent.ShowMessage("Orsakskoden är ej giltig offline, kontakta din arbetsledare.", MessageBoxButton.OK, MessageBoxImage.Warning);
						return;
					}

					VisaValjNarstaende(stamplingsstate, medKontroll);
				}
				else
				{
					System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
					stopWatch.Start();

					StamplingEntity stampling = new StamplingEntity();
					stampling.Riktning = stamplingsstate.Riktning;
					stampling.OrsakskodID = stamplingsstate.OrsakskodID;
					stampling.OrsakskodTyp = stamplingsstate.OrsakskodTyp;
					stampling.OrsakskodNamn = stamplingsstate.OrsakskodNamn;
					stampling.NarstaendeID = stamplingsstate.BarnNarstaendeID;
					stampling.Konteringsinformation = stamplingsstate.Konteringsinformation;
					stampling.Tidpunkt = stamplingsstate.Startdatum;
					stampling.TidpunktSlut = stamplingsstate.Slutdatum;

					IStamplingsresultat resultat;

					// Future absence can only be sent through the online client; otherwise
					// InvalidOperationException is thrown. VarnaVidOverlappandeFranvaro starts
					// true and is cleared only after the user accepts the overlap warning.
					if (stamplingsstate.FramtidaStampling)
					{
						ITidterminalOnlineClient client = m_Client as ITidterminalOnlineClient;

                        if (client == null)
                            throw new InvalidOperationException();

						resultat = client.SkapaFramtidaFranvaroOnlinestampling(stamplingsstate.Anstallningsstrang, stampling, stamplingsstate.VarnaVidOverlappandeFranvaro);
					}
					else
					{
						// medKontroll is false here only on the retry requested by the
						// SkapaUtanKontroll action.
						resultat = m_Client.SkapaOnlinestampling(stamplingsstate.Anstallningsstrang, stampling, medKontroll);					
					}
					
					stopWatch.Stop();

					m_Parent.SetPersonNamn(resultat.Namn);

					if (resultat.Status == EnumStamplingsresultatStatus.Ok)
					{
						// Builds the direction label. Odefinierad cannot reach this point, and any
						// direction not listed leaves the label empty, so the display shows just
						// the time.
						string strang = "";
						switch (stamplingsstate.Riktning)
						{
							case Riktning.In:
								strang += "In";
								break;
							case Riktning.Ut:
								strang += "Ut";
								break;
							case Riktning.Kontering:
								strang += "Kontering";
								break;
							case Riktning.Heldag:
								strang += "Heldag";
								break;
						}

						// The stopwatch covers only the server call above. In diagnostics mode the
						// name gets a suffix such as ' (240ms)', and the time is shown in 24-hour
						// form without seconds, for example 07:05:30 becomes '07:05'.
						m_Parent.SetInformationDisplay(resultat.Namn + (m_Parent.IsDiagnosticsMode ? " (" + stopWatch.ElapsedMilliseconds + "ms)" : string.Empty), strang + " " + resultat.Tidpunkt.ToString("HH:mm"));

						// Only an In registration whose result demands cost allocation hands over
						// to ValjKonteringLogik, with the same parent and client.
						if (resultat.KravKontering && (stamplingsstate.Riktning == Riktning.In))
						{
							ValjKonteringLogik valjKontering = new ValjKonteringLogik();
							valjKontering.Start(m_Parent, stamplingsstate.Anstallningsstrang, m_Client);
						}
					}
					else
					{
						Resultathanterare helper = new Resultathanterare();

						string helperText;
						// The helper maps a failed result to one follow-up action and returns the
						// message text through helperText.
						FelaktigStamplingAction atgard = helper.GetFelaktigStamplingsAction(resultat, out helperText);

						switch (atgard)
						{
							case FelaktigStamplingAction.Ingen:
								// Whatever button closes the message, a fresh state is built that
								// keeps only the employee, the direction and the current time, and
								// it forces reason-code selection. The earlier code, relative,
								// allocation, end date and future flag are dropped.
								m_Parent.ShowMessage(helperText, MessageBoxButton.OK, MessageBoxImage.Warning, result =>
								                                                                              	{
																												StamplingsState state = new StamplingsState();
																												state.Anstallningsstrang = stamplingsstate.Anstallningsstrang;
																												state.Riktning = stamplingsstate.Riktning;
																												state.OrsakskodKravs = true;
																												state.Startdatum = AdjustedTime.Now;

					                                                                              		SkapaRegistrering(state, true);
					                                                                              	});
								break;
							case FelaktigStamplingAction.AvbrytRegistrering:
								m_Parent.ShowMessage(helperText, MessageBoxButton.OK, MessageBoxImage.Warning, result => { });
								break;
							// On OK the reason codes returned with the failure are stored on the
							// state, so VisaValjOrsakskod shows them without fetching again. Any
							// other result ends the attempt.
							case FelaktigStamplingAction.AngeOrsakskod:
								m_Parent.ShowMessage(helperText, MessageBoxButton.OK, MessageBoxImage.Warning, result =>
								                                                                              	{
																												if (result == MessageBoxResult.OK)
																												{
																													stamplingsstate.OrsakskodKravs = true;
																													stamplingsstate.OrsakskoderResultat = resultat.OrsakskoderResultat;
																													
																													SkapaRegistrering(stamplingsstate, medKontroll);
																												}
																												else
																												{
																													return;
																												}
					                                                                              	});
								break;
							case FelaktigStamplingAction.SkapaUtanKontroll:
								// Trace: on the first failure medKontroll is true, so the flag
								// becomes false and the user is asked; on Yes the pass repeats
								// with medKontroll false. If that pass fails the same way, the
								// flag becomes true, and the recursive call stops at the abort
								// check and shows StamplingKundeInteSkapas without asking again.
								stamplingsstate.AvbrytFelaktigStampling = !medKontroll;
								if (stamplingsstate.AvbrytFelaktigStampling)
								{
									SkapaRegistrering(stamplingsstate, false);
								}
								else
								{
									m_Parent.ShowMessage(helperText, MessageBoxButton.YesNo, MessageBoxImage.Warning, result =>
									{
										if (result == MessageBoxResult.Yes)
										{
											stamplingsstate.AvbrytFelaktigStampling = !medKontroll;

											SkapaRegistrering(stamplingsstate, false);
										}
										else
										{
											return;
										}
									});
								}
								break;
							case FelaktigStamplingAction.VarningOverlappandeHeldagsFranvaro:
								m_Parent.ShowMessage(helperText, MessageBoxButton.YesNo, MessageBoxImage.Warning, result =>
																										{
																											if (result == MessageBoxResult.Yes)
																											{
																												// The repeated pass sends false for the overlap
																												// warning, so this prompt is not requested again for
																												// the same attempt.
																												stamplingsstate.VarnaVidOverlappandeFranvaro = false;

																												SkapaRegistrering(stamplingsstate, medKontroll);
																											}
																											else
																											{
																												return;
																											}
																										});
								break;
							// For this action no message is shown and no further pass starts.
							case FelaktigStamplingAction.AngeNarstaende:
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets the user pick a relative. A positive choice is stored and the registration repeats,
		/// while closing without one ends the attempt with no message. An empty list sets
		/// AvbrytIngaNarstande, so the next pass reports that no relatives exist.
		/// </summary>
		private void VisaValjNarstaende(StamplingsState stamplingsstate, bool medKontroll)
		{
			ITidterminalOnlineClient client = m_Client as ITidterminalOnlineClient;

			if (client == null)
				throw new InvalidOperationException();

			INarstaendeResultat narstaendeResultat = client.HamtaNarstanede(stamplingsstate.Anstallningsstrang);

			if (narstaendeResultat.Narstaende.Length > 0)
			{
				NarstaendePanel p = new NarstaendePanel(narstaendeResultat.Narstaende);
				m_Parent.ShowModal(p, narstaendeCallback =>
				                                      	{
				                                      		if (p.NarstaendeID > 0)
				                                      		{
				                                      			stamplingsstate.BarnNarstaendeID = p.NarstaendeID;
				                                      			SkapaRegistrering(stamplingsstate, medKontroll);
				                                      		}
				                                      	});
			}
			else
			{
				stamplingsstate.AvbrytIngaNarstande = true;
				SkapaRegistrering(stamplingsstate, medKontroll);
			}
		}

		/// <summary>
		/// If the state already holds reason codes, they are used and both the fetch and the status
		/// check are skipped. Otherwise the codes are fetched, and any status other than Ok shows a
		/// message and stops. The fetched result is not stored back on the state.
		/// </summary>
		private void VisaValjOrsakskod(StamplingsState stamplingsstate, bool medKontroll)
		{
			IOrsakskoderresultat resultat = stamplingsstate.OrsakskoderResultat;

			if (resultat == null)
			{
				if (stamplingsstate.FramtidaStampling)
				{
                    ITidterminalOnlineClient client = m_Client as ITidterminalOnlineClient;

                    if (client == null)
                        throw new InvalidOperationException();

					resultat = client.HamtaOrsakskoder(stamplingsstate.Anstallningsstrang, stamplingsstate.FramtidaStampling);
				}
				else
					resultat = m_Client.HamtaOrsakskoder(stamplingsstate.Anstallningsstrang);

				
				m_Parent.SetPersonNamn(resultat.Namn);

				switch (resultat.Status)
				{
					case EnumOrsakskoderresultatStatus.Ok:
						break;
					case EnumOrsakskoderresultatStatus.SaknasArbetstidsregel:
						m_Parent.ShowMessage(Strangresurser.IngenArbetstidsregelKontaktaArbetsledare, MessageBoxButton.OK);
						return;
					case EnumOrsakskoderresultatStatus.Ogiltig:
						m_Parent.ShowMessage(Strangresurser.FelaktigtAnstallningsnummer, MessageBoxButton.OK);
						return;
					default:
						m_Parent.ShowMessage(Strangresurser.OkantFel, MessageBoxButton.OK, MessageBoxImage.Hand);
						return;
				}
			}


			ValOrsakskodPanel p = new ValOrsakskodPanel(resultat.Orsakskoder);
			m_Parent.ShowModal(p, callback =>
			                      	{
			                      		// An ID of zero or less means nothing was chosen, and the
			                      		// attempt ends. Otherwise OrsakskodKravs is cleared first,
			                      		// so the next pass goes on to sending instead of reopening
			                      		// this picker. First expects the chosen ID to be in the
			                      		// shown list.
			                      		if (p.OrsakskodID > 0)
			                      		{
			                      			stamplingsstate.OrsakskodKravs = false;
			                      			stamplingsstate.OrsakskodID = p.OrsakskodID;
			                      			stamplingsstate.NarstaendeKravs = resultat.Orsakskoder.First(
			                      				ors => ors.ID == stamplingsstate.OrsakskodID).KravNarstaende;
			                      			SkapaRegistrering(stamplingsstate, medKontroll);
			                      		}
			                      	}
				);
		}
		
		#endregion
	}
}
