/*
 * Collects an employee number from the numpad, keyboard or card reader into m_Inmatning and turns
 * it, with an optional reason code, into a clock-in, a clock-out or one of the action panel's
 * flows. The numpad, text and key handlers all edit m_Inmatning and redraw the two display lines
 * through ResetInformationDisplay. ApplySettings builds the reason-code grid and picks the In and
 * Out codes that the In and Out buttons use when no other code is selected. Each action first
 * takes and clears the input, and actions that need the server require the client to be an online
 * client. SetInformationDisplay shows a result, and a five-second timer then returns the display
 * to an empty input.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Tidterminal.Arbetspass;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;
using Tidterminal.Controls.Action;
using Tidterminal.Information;
using Tidterminal.Kontering;
using Tidterminal.Narvarotabla;
using Tidterminal.PlaneradFranvaro;
using Tidterminal.Resurser;
using Tidterminal.Stampling;

namespace Tidterminal.Huvudsida
{
    /// <summary>
    /// Tidterminalens huvudsida: anställningsnumret från knappsatsen eller kortläsaren, informationsdisplayen,
    /// In och Ut, startsidans orsakskoder och åtgärdspanelen. StartWindow.IsInModalDialog räknar den som en av sidorna
    /// (IUIClosable), så att en öppen undersida utöver den är en dialog.
    /// </summary>
    public partial class Huvudsida : UserControl, IDisposable, INumpadInputReceiver, ITextReceiver, IKeyDownReceiver, IUIClosable
    {
        #region --- Händelser ---

        /// <summary>
        /// Bubbling routed event raised by Close, so an enclosing element can react when the page
        /// asks to be closed.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Huvudsida));

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        #endregion

        #region --- Privata fält ---

        /// <summary>
        /// Seconds a result stays on the display before the timer clears it together with the
        /// input.
        /// </summary>
        private const int VISNINGSTID_SEKUNDER = 5;

        /// <summary>
        /// The client may or may not implement ITidterminalOnlineClient;
        /// panelAction_OnActionClicked uses that to decide which actions can run.
        /// </summary>
        private ITidterminalClient m_Client;
        private IStart m_Start;
        private DispatcherTimer m_ResetTimer = new DispatcherTimer();

        // Inmatat anställningsnummer eller kortkod
        private string m_Inmatning = string.Empty;

        // Startsidans orsakskoder; In och Ut använder koden av sin typ, övriga väljs före In eller Ut
        private IOrsakskodEntity[] m_Orsakskoder = new IOrsakskodEntity[0];
        /// <summary>
        /// The In and Out codes are the first codes of each type found in ApplySettings. They are
        /// left out of the grid and serve as defaults for the In and Out buttons.
        /// </summary>
        private IOrsakskodEntity m_InKod;
        private IOrsakskodEntity m_UtKod;
        /// <summary>
        /// The code chosen in the grid. It is cleared together with the input, and clicking it
        /// again unselects it.
        /// </summary>
        private IOrsakskodEntity m_ValdOrsakskod;

        #endregion

        #region --- Konstruktor ---

        internal Huvudsida(ITidterminalClient client, IStart start)
        {
            InitializeComponent();

            m_Client = client;
            m_Start = start;

            // The interval is set here, but the timer is only started by SetInformationDisplay.
            m_ResetTimer.Interval = TimeSpan.FromSeconds(VISNINGSTID_SEKUNDER);
            m_ResetTimer.Tick += new EventHandler(m_ResetTimer_Tick);

            ResetInformationDisplay();
        }

        #endregion

        #region --- Publika metoder ---

        /// <summary>
        /// Huvudsidan är ingen dialog och ger inget resultat.
        /// </summary>
        public bool? DialogResult
        {
            // Always null, since the page is not a dialog.
            get { return null; }
        }

        public void Close()
        {
            // Only raises OnClose; removing the page is left to whoever handles the event.
            RaiseEvent(new RoutedEventArgs(OnCloseEvent));
        }

        /// <summary>
        /// Visar startsidans inställningar: åtgärdsknapparna och orsakskoderna efter rad och kolumn.
        /// Anropas även från pingens tråd (inaktivitet i StartWindow) och utförs då på huvudsidans egen tråd.
        /// </summary>
        public void ApplySettings(IInstallningarStartsidaresultat settings)
        {
            // Calls from another thread are rerun synchronously on the page's dispatcher, because
            // the grid and its buttons may only be touched there.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new Action(() => ApplySettings(settings)));
                return;
            }

            panel_Action.ApplySettings(settings);

            // A null list becomes empty, so the lookups and loops below still work.
            m_Orsakskoder = settings.Orsakskoder ?? new IOrsakskodEntity[0];
            m_InKod = m_Orsakskoder.FirstOrDefault(o => o.OrsakskodTyp == OrsakskodTyp.In);
            m_UtKod = m_Orsakskoder.FirstOrDefault(o => o.OrsakskodTyp == OrsakskodTyp.Ut);

            grid_Orsakskoder.Children.Clear();
            grid_Orsakskoder.RowDefinitions.Clear();
            grid_Orsakskoder.ColumnDefinitions.Clear();

            // The default In and Out codes are compared by reference and left out of the grid.
            IOrsakskodEntity[] koder = m_Orsakskoder.Where(o => o != m_InKod && o != m_UtKod).ToArray();
            // One row is added per index up to the highest Rad, so codes on rows 0 and 2 give
            // three rows with an empty one in the middle. With no codes, DefaultIfEmpty(-1) gives
            // no rows. Columns are built the same way from Kolumn.
            for (int rad = 0; rad <= koder.Select(o => o.Rad).DefaultIfEmpty(-1).Max(); rad++)
            {
                grid_Orsakskoder.RowDefinitions.Add(new RowDefinition());
            }
            for (int kolumn = 0; kolumn <= koder.Select(o => o.Kolumn).DefaultIfEmpty(-1).Max(); kolumn++)
            {
                grid_Orsakskoder.ColumnDefinitions.Add(new ColumnDefinition());
            }

            foreach (IOrsakskodEntity kod in koder)
            {
                SimpleButton knapp = new SimpleButton();
                knapp.Text = kod.Namn;
                // The code is kept in Tag so that Orsakskod_Click can read it back.
                knapp.Tag = kod;
                knapp.Margin = new Thickness(4);
                knapp.Click += new SimpleButton.ClickDelegate(Orsakskod_Click);
                Grid.SetRow(knapp, kod.Rad);
                Grid.SetColumn(knapp, kod.Kolumn);
                grid_Orsakskoder.Children.Add(knapp);
            }
        }

        /// <summary>
        /// Stoppar återställningen av informationsdisplayen.
        /// </summary>
        public void CancelResetTimer()
        {
            m_ResetTimer.Stop();
        }

        /// <summary>
        /// Återställer informationsdisplayen och tömmer inmatningen.
        /// </summary>
        public void ResetInformationDisplay()
        {
            ResetInformationDisplay(true);
        }

        /// <summary>
        /// Återställer informationsdisplayen till inmatningen.
        /// </summary>
        /// <param name="rensaInmatning">Anger om inmatat nummer och vald orsakskod ska tömmas.</param>
        public void ResetInformationDisplay(bool rensaInmatning)
        {
            // Stopping the timer first means that input typed after a shown result is not cleared
            // later by a pending tick.
            m_ResetTimer.Stop();

            if (rensaInmatning)
            {
                m_Inmatning = string.Empty;
                m_ValdOrsakskod = null;
            }

            // The top line names the selected reason code or else prompts for the number. The
            // bottom line echoes the input so far.
            lb_Overst.Text = m_ValdOrsakskod != null ? m_ValdOrsakskod.Namn : Strangresurser.AngeAnstallningsnummer;
            lb_Underst.Text = m_Inmatning;
        }

        /// <summary>
        /// Visar ett resultat i informationsdisplayen en stund.
        /// </summary>
        public void SetInformationDisplay(string top, string bottom)
        {
            // Stopping before starting restarts the full display time when results follow each
            // other.
            m_ResetTimer.Stop();
            lb_Overst.Text = top;
            lb_Underst.Text = bottom;
            m_ResetTimer.Start();
        }

        public void Dispose()
        {
            m_ResetTimer.Stop();
            // A new delegate for the same method on the same instance removes the handler added in
            // the constructor, since delegates compare equal by target and method.
            m_ResetTimer.Tick -= new EventHandler(m_ResetTimer_Tick);
        }

        #endregion

        #region --- Inmatning (INumpadInputReceiver, ITextReceiver, IKeyDownReceiver) ---

        public void OnDigitClicked(NumpadDigitEventArgs e)
        {
            LaggTill(e.Digit.ToString());
        }

        public void OnEraseClicked()
        {
            OnNumpadClearText(1);
        }

        /// <summary>
        /// Avbryt tömmer inmatningen. En inmatning av terminalens kod följd av en siffra utför först den administrativa uppgiften med siffrans nummer.
        /// </summary>
        public void OnAbortClicked()
        {
            int uppgift;
            // For input 12345, task 5 runs with 1234 and the input is then cleared. Input of one
            // character, or input ending in a letter, is only cleared.
            if (m_Inmatning.Length >= 2 && int.TryParse(m_Inmatning.Substring(m_Inmatning.Length - 1), out uppgift))
            {
                m_Start.PerformAdministrativeTask(uppgift, m_Inmatning.Substring(0, m_Inmatning.Length - 1));
            }

            ResetInformationDisplay(true);
        }

        public void OnNumpadClearText(int numberOfChars)
        {
            // Removes up to numberOfChars from the end. Math.Max keeps the length at zero or more,
            // so erasing an empty input leaves it empty. The selected code is kept.
            m_Inmatning = m_Inmatning.Substring(0, Math.Max(0, m_Inmatning.Length - numberOfChars));
            ResetInformationDisplay(false);
        }

        public void OnNumpadClearText()
        {
            ResetInformationDisplay(true);
        }

        /// <summary>
        /// Tar emot tecken från tangentbordet eller kortläsaren.
        /// </summary>
        public void OnTextInput(string text)
        {
            // Only letters and digits are kept, so spaces, line breaks and punctuation are
            // dropped. If nothing remains, LaggTill does nothing.
            LaggTill(new string(text.Where(char.IsLetterOrDigit).ToArray()));
        }

        public void OnKeyDownReceived(KeyEventArgs e)
        {
            // Backspace removes one character and Delete clears the input and the selected code;
            // other keys are ignored.
            if (e.Key == Key.Back)
            {
                OnEraseClicked();
            }
            else if (e.Key == Key.Delete)
            {
                OnNumpadClearText();
            }
        }

        private void LaggTill(string text)
        {
            // Empty text leaves both the input and the display untouched, including any result
            // being shown.
            if (text.Length > 0)
            {
                m_Inmatning += text;
                ResetInformationDisplay(false);
            }
        }

        #endregion

        #region --- Knappar ---

        private void m_ResetTimer_Tick(object sender, EventArgs e)
        {
            // This also stops the timer, so it fires once per shown result.
            ResetInformationDisplay();
        }

        private void Orsakskod_Click(SimpleButton sender)
        {
            IOrsakskodEntity kod = (IOrsakskodEntity)sender.Tag;
            // Clicking the selected code again unselects it, and clicking another code replaces
            // the selection.
            m_ValdOrsakskod = m_ValdOrsakskod == kod ? null : kod;
            ResetInformationDisplay(false);
        }

        private void bnIn_Click(ResizableButton sender)
        {
            Stampla(Riktning.In, m_InKod);
        }

        private void bnUt_Click(ResizableButton sender)
        {
            Stampla(Riktning.Ut, m_UtKod);
        }

        private void panelAction_OnActionClicked(object sender, ActionEventArgs e)
        {
            // The input is taken and cleared before the switch, so the number is used up even when
            // the online check then refuses the action.
            string anstallningsstrang = TaAnstallningsstrang();
            if (anstallningsstrang == null)
            {
                return;
            }

            // Null when the client does not implement the online interface; the as-cast decides
            // this without throwing.
            ITidterminalOnlineClient onlineClient = m_Client as ITidterminalOnlineClient;
            // Actions without a case here do nothing, although the input has already been cleared.
            switch (e.Action)
            {
                case Actions.KodIn:
                case Actions.KodUt:
                    StamplingsState state = new StamplingsState();
                    state.Anstallningsstrang = anstallningsstrang;
                    state.Riktning = e.Action == Actions.KodIn ? Riktning.In : Riktning.Ut;
                    // Both actions require a reason code and start from the server-adjusted time.
                    state.OrsakskodKravs = true;
                    state.Startdatum = AdjustedTime.Now;
                    new SkapaRegistreringLogik().Start(m_Start, state, m_Client);
                    break;
                case Actions.Kontering:
                    new ValjKonteringLogik().Start(m_Start, anstallningsstrang, m_Client);
                    break;
                // Information and Meddelande open the same flow.
                case Actions.Information:
                case Actions.Meddelande:
                    new VisaInformationLogik().Start(m_Start, anstallningsstrang, m_Client);
                    break;
                case Actions.PlaneradFranvaro:
                    // Planned absence, the attendance board and the shift change all need the
                    // online client. KravOnline shows a message naming the action when that client
                    // is missing.
                    if (KravOnline(onlineClient, "Planerad frånvaro"))
                    {
                        StamplingsState franvaro = new StamplingsState();
                        franvaro.Anstallningsstrang = anstallningsstrang;
                        franvaro.Riktning = Riktning.PlaneraFranvaro;
                        franvaro.OrsakskodKravs = true;
                        new PlaneradFranvaroLogik().Start(m_Start, franvaro, onlineClient);
                    }
                    break;
                case Actions.Narvarotabla:
                    if (KravOnline(onlineClient, "Närvarotablå"))
                    {
                        new VisaNarvarotablaLogik().Start(m_Start, anstallningsstrang, onlineClient);
                    }
                    break;
                case Actions.BytArbetspass:
                    if (KravOnline(onlineClient, "Byt arbetspass"))
                    {
                        new BytArbetspassLogik().Start(m_Start, anstallningsstrang, onlineClient);
                    }
                    break;
            }
        }

        #endregion

        #region --- Privata metoder ---

        /// <summary>
        /// Stämplar In eller Ut med vald orsakskod, annars med startsidans kod för riktningen.
        /// </summary>
        private void Stampla(Riktning riktning, IOrsakskodEntity standardkod)
        {
            // The code must be read before TaAnstallningsstrang runs, because that call clears
            // m_ValdOrsakskod. A code picked in the grid wins over the direction's default; with
            // neither, the stamping is sent without a reason code.
            IOrsakskodEntity orsakskod = m_ValdOrsakskod ?? standardkod;
            string anstallningsstrang = TaAnstallningsstrang();
            if (anstallningsstrang == null)
            {
                return;
            }

            StamplingsState state = new StamplingsState();
            state.Anstallningsstrang = anstallningsstrang;
            state.Riktning = riktning;
            state.Startdatum = AdjustedTime.Now;
            if (orsakskod != null)
            {
                state.OrsakskodID = orsakskod.ID;
                // Whether a close relative must be given follows the chosen code.
                state.NarstaendeKravs = orsakskod.KravNarstaende;
            }

            new SkapaRegistreringLogik().Start(m_Start, state, m_Client);
        }

        /// <summary>
        /// Hämtar och tömmer inmatningen; saknas den visas ett meddelande och null returneras.
        /// Föregående persons namn töms, så att det inte visas över nästa persons paneler.
        /// </summary>
        private string TaAnstallningsstrang()
        {
            string anstallningsstrang = m_Inmatning;
            // Empty input gets a warning, and the input and selection are left as they are.
            if (string.IsNullOrEmpty(anstallningsstrang))
            {
                m_Start.ShowMessage(Strangresurser.AngeAnstallningsnummer, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            // Clearing here also drops the selected reason code, so it is not reused for the next
            // person.
            ResetInformationDisplay(true);
            m_Start.SetPersonNamn(string.Empty);
            return anstallningsstrang;
        }

        /// <summary>
        /// The action name is formatted into the message shown when the client cannot work online.
        /// </summary>
        private bool KravOnline(ITidterminalOnlineClient onlineClient, string atgard)
        {
            if (onlineClient == null)
            {
                m_Start.ShowMessage(string.Format(Strangresurser.ActionEjOffline_action, atgard), MessageBoxButton.OK);
                return false;
            }

            return true;
        }

        #endregion
    }
}
