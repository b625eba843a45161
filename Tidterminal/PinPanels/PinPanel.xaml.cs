/*
 * Base panel for pin entry: digits from the numpad or the keyboard collect in m_Pinkod and show as
 * asterisks. OK hands a non-empty code to the subclass's Bekrafta, which either closes through
 * Stang or calls VisaText to show a message and clear the entry. Init resets DialogResult and the
 * heading before each use, and abort, cancel and every close raise the bubbling OnClose event.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cydemex.TalroZa.Tidterminal.WCFClient;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;

namespace Tidterminal.PinPanels
{
    /// <summary>
    /// Gemensam panel för inmatning av pinkod från knappsatsen eller tangentbordet.
    /// </summary>
    public abstract partial class PinPanel : UserControl, IUIClosable, INumpadInputReceiver, ITextReceiver, IKeyDownReceiver
    {
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PinPanel));

        #region --- Privata fält ---

        private string m_Pinkod = string.Empty;
        private string m_Rubrik;

        #endregion

        protected PinPanel(ITidterminalClient client, int employeeId, string rubrik)
        {
            InitializeComponent();

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Width = Double.NaN;
                Height = Double.NaN;
            }

            // The client is cast with "as", so a client without the online interface leaves Client
            // null, and the subclasses' server calls then throw.
            Client = client as ITidterminalOnlineClient;
            EmployeeId = employeeId;
            m_Rubrik = rubrik;
        }

        #region --- Egenskaper och händelser ---

        public bool? DialogResult { get; private set; }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        protected ITidterminalOnlineClient Client { get; private set; }

        protected int EmployeeId { get; private set; }

        #endregion

        #region --- Publika metoder ---

        /// <summary>
        /// Förbereder panelen för en ny inmatning.
        /// </summary>
        public void Init()
        {
            DialogResult = null;
            VisaText(m_Rubrik, string.Empty);
        }

        public void Close()
        {
            RaiseEvent(new RoutedEventArgs(OnCloseEvent));
        }

        #endregion

        #region --- Inmatning ---

        public void OnDigitClicked(NumpadDigitEventArgs e)
        {
            // Digits are appended with no length limit.
            SattPinkod(m_Pinkod + e.Digit);
        }

        public void OnEraseClicked()
        {
            OnNumpadClearText(1);
        }

        public void OnAbortClicked()
        {
            Stang(false);
        }

        public void OnNumpadClearText(int numberOfChars)
        {
            // Removes the last numberOfChars characters; Math.Max stops at empty, so "12" with 5
            // gives "".
            SattPinkod(m_Pinkod.Substring(0, Math.Max(0, m_Pinkod.Length - numberOfChars)));
        }

        public void OnNumpadClearText()
        {
            SattPinkod(string.Empty);
        }

        public void OnTextInput(string text)
        {
            // Keeps digits only: "1a2" appends "12".
            SattPinkod(m_Pinkod + new string(text.Where(char.IsDigit).ToArray()));
        }

        public void OnKeyDownReceived(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Return goes through the OK handler, so an empty entry is ignored here too.
                bnOk_Click(bn_Ok);
            }
            else if (e.Key == Key.Back)
            {
                OnEraseClicked();
            }
            else if (e.Key == Key.Delete)
            {
                OnNumpadClearText();
            }
        }

        #endregion

        #region --- Skyddade och privata metoder ---

        /// <summary>
        /// Hanterar en inmatad pinkod.
        /// </summary>
        protected abstract void Bekrafta(string pinkod);

        protected void VisaText(string rubrik, string meddelande)
        {
            lb_Rubrik.Text = rubrik;
            lb_Meddelande.Text = meddelande;
            // Every shown message also clears the entry, so a failed attempt starts over.
            SattPinkod(string.Empty);
        }

        protected void Stang(bool resultat)
        {
            DialogResult = resultat;
            Close();
        }

        private void SattPinkod(string pinkod)
        {
            m_Pinkod = pinkod;
            // Only the length is displayed, never the digits.
            lb_Pinkod.Text = new string('*', pinkod.Length);
        }

        private void bnOk_Click(ResizableButton sender)
        {
            if (m_Pinkod.Length > 0)
            {
                Bekrafta(m_Pinkod);
            }
        }

        private void bnAvbryt_Click(ResizableButton sender)
        {
            Stang(false);
        }

        #endregion
    }
}
