/*
 * Runs a shift change for one employee on today's date. It fetches today's shifts through the
 * online client and shows the person's name. It then fetches the selectable shifts and opens
 * ValjArbetspassPanel modally with both lists and a BytArbetspassState. If the panel has filled in
 * the state's Arbetspass when the modal callback runs, the chosen IDs go to the server and the
 * result is shown on the parent's information display. Each server reply passes through
 * KontrolleraStatus, which shows a message and stops the flow on any status but OK.
 */
namespace Tidterminal.Arbetspass
{
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
    using Cydemex.TalroZa.Tidterminal.WCFClient;
    using System.Linq;
    using System.Windows;
    using Tidterminal.Common;
    using Tidterminal.Resurser;

    /// <summary>
    /// Byte av dagens arbetspass: visar dagens och valbara arbetspass och sparar valet.
    /// </summary>
    internal class BytArbetspassLogik
    {
        /// <summary>
        /// Both fields are set in Start and read later by the modal callback, BytArbetspass and
        /// KontrolleraStatus, so Start must run first.
        /// </summary>
        private IStart m_Parent;
        private ITidterminalOnlineClient m_Client;

        public void Start(IStart parent, string anstallningsstrang, ITidterminalOnlineClient client)
        {
            m_Parent = parent;
            m_Client = client;

            // The state keeps the date from this moment, so the selectable shifts and the saved
            // change both use this date even if the panel stays open past midnight.
            var state = new BytArbetspassState(AdjustedTime.Now.Date);
            IArbetspassresultat dagensArbetspass = m_Client.HamtaDagensArbetspass(anstallningsstrang, AdjustedTime.Now);
            // The name is set before the status check, so it is shown even when the flow then
            // stops with a message.
            m_Parent.SetPersonNamn(dagensArbetspass.Namn);
            if (!KontrolleraStatus(dagensArbetspass))
            {
                return;
            }

            // Datum is never null here because the constructor always sets it.
            IArbetspassresultat valbaraArbetspass = m_Client.HamtaArbetspass(anstallningsstrang, state.Datum.Value);
            if (!KontrolleraStatus(valbaraArbetspass))
            {
                return;
            }

            var panel = new ValjArbetspassPanel();
            panel.Init(valbaraArbetspass.Arbetspass, dagensArbetspass.Arbetspass, state);
            // The callback's parameter is not used; the only test is whether the panel filled in
            // state.Arbetspass.
            m_Parent.ShowModal(panel, (c) =>
            {
                // Panelen anger de valda passen endast när användaren sparar
                if (state.Arbetspass != null)
                {
                    BytArbetspass(anstallningsstrang, state);
                }
            });
        }

        /// <summary>
        /// An empty selection gets a message and no server call. Otherwise the chosen IDs are sent,
        /// and on OK the display shows the returned name and the shift texts joined with commas, so
        /// shifts "Dag" and "Kväll" give "Dag, Kväll".
        /// </summary>
        private void BytArbetspass(string anstallningsstrang, BytArbetspassState state)
        {
            if (state.Arbetspass.Length == 0)
            {
                m_Parent.ShowMessage(Strangresurser.MinstEttArbetspass, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            IArbetspassresultat resultat = m_Client.BytArbetspass(anstallningsstrang, state.Datum.Value, state.Arbetspass.Select(pass => pass.ID).ToArray());
            if (KontrolleraStatus(resultat))
            {
                m_Parent.SetInformationDisplay(resultat.Namn, string.Join(", ", state.Arbetspass.Select(pass => pass.Text)));
            }
        }

        /// <summary>
        /// Visar meddelandet för ett arbetspassresultat som inte är OK.
        /// </summary>
        private bool KontrolleraStatus(IArbetspassresultat resultat)
        {
            // Each known failure status maps to its own text, and any other value gets OkantFel.
            // The text is shown with an exclamation icon and false is returned. Only OK returns
            // true, with no message, so callers just stop on false.
            string meddelande;
            switch (resultat.Status)
            {
                case EnumArbetspassresultatStatus.OK:
                    return true;
                case EnumArbetspassresultatStatus.SCHEMA_SAKNAS:
                    meddelande = Strangresurser.SchemaSaknas;
                    break;
                case EnumArbetspassresultatStatus.DATUM_INOM_STANGD_LONEPERIOD:
                    meddelande = Strangresurser.DatumInomStangdLoneperiodBytArbetspass;
                    break;
                case EnumArbetspassresultatStatus.DATUM_BAKAT_I_TIDEN:
                    meddelande = Strangresurser.DatumBakatITidenBytArbetspass;
                    break;
                case EnumArbetspassresultatStatus.BORTTAGET_ARBETSPASS_HAR_STAMPLINGAR_AVVIKELSER:
                    meddelande = Strangresurser.BorttagetArbetspassHarStamplingarAvvikelser;
                    break;
                case EnumArbetspassresultatStatus.OVERLAPPANDE_ARBETSPASS:
                    meddelande = Strangresurser.OverlappandeArbetspassBytArbetspass;
                    break;
                case EnumArbetspassresultatStatus.ENDAST_TRE_ARBETSPASS:
                    meddelande = Strangresurser.EndastTreBytArbetspass;
                    break;
                case EnumArbetspassresultatStatus.FELAKTIGT_ANSTALLNINGSNUMMER:
                    meddelande = Strangresurser.FelaktigtAnstallningsnummer;
                    break;
                case EnumArbetspassresultatStatus.INGEN_ARBETSTIDSREGEL:
                    meddelande = Strangresurser.IngenArbetstidsregelKontaktaArbetsledare;
                    break;
                case EnumArbetspassresultatStatus.INREG_EJ_BYTA_PASS:
                    meddelande = Strangresurser.EjBytaPassVidRegistrering;
                    break;
                case EnumArbetspassresultatStatus.FINNS_HELDAGSSTAMPLING:
                    meddelande = Strangresurser.EjBytaPassOmHeldagsstampling;
                    break;
                default:
                    meddelande = Strangresurser.OkantFel;
                    break;
            }

            m_Parent.ShowMessage(meddelande, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return false;
        }
    }
}
