/*
 * WPF control that lets the user pick an IKonteringsbegreppEntity for one IKonteringsrubrikEntity,
 * either by checking a radio button in a paged list or by typing a value and pressing Return. The
 * host must subscribe HamtaKonteringsbegrepp and HamtaSpecifiktKonteringsbegrepp before the
 * control loads, because LoadPage and ValjKonteringsbegrepp invoke them through the null-forgiving
 * operator. Typed characters collect in m_TextInput through OnTextInput and are resolved when
 * OnKeyDownReceived sees Return. Each way out sets ValtKonteringsbegrepp, SparaForandringar and
 * possibly DialogResult or NyttKonteringsbegrepp, then raises the bubbling OnClose routed event,
 * after which the host reads those properties.
 */
#pragma warning disable CA1303

namespace Tidterminal.Kontering
{
    #region Namespace

    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
    using System;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;

    #endregion

    /// <summary>
    /// Interaction logic for KonteringsbegreppPanel.xaml
    /// </summary>
    public partial class KonteringsbegreppPanel : UserControl, Common.Interfaces.IUIClosable, Common.Interfaces.ITextReceiver, Common.Interfaces.IKeyDownReceiver
    {
        #region Events ---------------------------------------------------------

        /// <summary>
        /// pageNumber arrives zero-based: LoadPage passes the pager's one-based page minus one.
        /// </summary>
        public delegate IKonteringsbegreppresultat HamtaKonteringsbegreppDelegate(string anstallningsstrang, int konteringsrubrikID, int pageNumber, int pageSize);
        public event HamtaKonteringsbegreppDelegate? HamtaKonteringsbegrepp;

        /// <summary>
        /// varde is the typed text, with leading zeros already stripped when
        /// m_FiltreraInledandeNollor is set.
        /// </summary>
        public delegate IKonteringsbegreppresultat HamtaSpecifiktKonteringsbegreppDelegate(string anstallningsstrang, int konteringsrubrikID, string varde);
        public event HamtaSpecifiktKonteringsbegreppDelegate? HamtaSpecifiktKonteringsbegrepp;

        /// <summary>
        /// Property to indirectly get the DERIVED class Close event
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(KonteringsbegreppPanel));

        /// <summary>
        /// Member to expose the DERIVED event OnClose
        /// </summary>
        public event RoutedEventHandler OnClose
        {
            // The event bubbles, so an ancestor listening for OnCloseEvent also receives it; this
            // accessor only attaches to this element.
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        #endregion Events ------------------------------------------------------

        #region Members ----------------------------------------------------

        /// <summary>
        /// Becomes true through bnBytKontering, bnIngenKontering or a typed value with exactly one
        /// match.
        /// </summary>
        private bool m_SparaForandringar;
        /// <summary>
        /// Set only when a typed value did not resolve to exactly one match.
        /// </summary>
        private bool m_NyttKonteringsbegrepp;
        /// <summary>
        /// When true, leading '0' characters are removed from typed input before the lookup.
        /// </summary>
        private readonly bool m_FiltreraInledandeNollor;

        private IKonteringsrubrikEntity m_KonteringsRubrik;
        private IKonteringsbegreppEntity? m_ValtKonteringsbegrepp;

        private string m_Anstallningsstrang;
        /// <summary>
        /// Buffers typed characters until Return; it is emptied on every Return, even when it was
        /// already empty.
        /// </summary>
        private string m_TextInput = string.Empty;

        #endregion

        public KonteringsbegreppPanel(string anstallningsstrang, IKonteringsrubrikEntity konteringsRubrik, IKonteringsbegreppEntity? foregaendeKonteringsbegrepp, bool filtreraInledandeNollor)
        {
            this.InitializeComponent();

            // Outside the designer, a NaN width and height means Auto in WPF, so the control sizes
            // to its container instead of the XAML design size.
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                this.Width = double.NaN;
                this.Height = double.NaN;
            }

            m_KonteringsRubrik = konteringsRubrik;
            // Starts as the previous choice, so pressing Byt without picking anything keeps it,
            // and the label shows it on load.
            m_ValtKonteringsbegrepp = foregaendeKonteringsbegrepp;
            m_SparaForandringar = false;
            m_Anstallningsstrang = anstallningsstrang;
            m_FiltreraInledandeNollor = filtreraInledandeNollor;
        }

        #region Properties

        /// <summary>
        /// Property för DialogResult.
        /// </summary>
        public bool? DialogResult
        {
            get;
            private set;
        }

        /// <summary>
        /// Property för valt konteringsbegrepp.
        /// </summary>
        public IKonteringsbegreppEntity? ValtKonteringsbegrepp
        {
            get { return m_ValtKonteringsbegrepp; }
            private set { m_ValtKonteringsbegrepp = value; }
        }

        public bool SparaForandringar
        {
            get { return m_SparaForandringar; }
            private set { m_SparaForandringar = value; }
        }

        public bool NyttKonteringsbegrepp
        {
            get { return m_NyttKonteringsbegrepp; }
            private set { m_NyttKonteringsbegrepp = value; }
        }
        #endregion Properites

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The pager is one-based, so the first page is 1.
            LoadPage(1);
            lb_ValtProjekt.Text = $"Valt {m_KonteringsRubrik.Namn}: ";
            VisaValtKonteringsbegreppText();
        }

        private void pager_Konterinsbegrepp_OnPagerClicked(object sender, Controls.PagerEventArgs e)
        {
            LoadPage(e.CurrentPage);
        }

        private void radioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Tag holds the entity set in LoadPage. The as-cast to the concrete
            // KonteringsbegreppEntity yields null for any other implementation, and the label then
            // shows "Inget valt".
            ValtKonteringsbegrepp = (sender as RadioButton)?.Tag as Cydemex.TalroZa.Tidterminal.Entities.Kontering.KonteringsbegreppEntity;
            VisaValtKonteringsbegreppText();
        }

        public void OnKeyDownReceived(KeyEventArgs e)
        {
            // Only Return is handled here; characters themselves come in through OnTextInput.
            if (e.Key is Key.Return)
            {
                if (m_TextInput.Length > 0)
                {
                    var konteringsbegrepp = m_TextInput;
                    if (m_FiltreraInledandeNollor)
                    {
                        // For example, "007" becomes "7". "000" becomes "" and is still sent to
                        // the lookup, because the length check ran before trimming.
                        konteringsbegrepp = konteringsbegrepp.TrimStart("0".ToCharArray());
                    }
                    ValjKonteringsbegrepp(konteringsbegrepp);
                }

                // Cleared whether or not a lookup ran, so the next entry starts fresh.
                m_TextInput = string.Empty;
            }
        }

        private void AbortButton_Click(Controls.ResizableButton sender)
        {
            // Abort throws away any pick, including the preceding value, and saves nothing.
            ValtKonteringsbegrepp = null;
            SparaForandringar = false;
            DialogResult = false;
            Close();
        }

        private void bnBytKontering_Click(Controls.ResizableButton sender)
        {
            // Saves whatever ValtKonteringsbegrepp holds at this point: either a radio pick or the
            // preceding value from the constructor.
            SparaForandringar = true;
            DialogResult = true;
            Close();
        }

        private void bnIngenKontering_Click(Controls.ResizableButton sender)
        {
            // Saves an explicit empty choice for this rubrik, unlike Abort, which saves nothing.
            ValtKonteringsbegrepp = null;
            SparaForandringar = true;
            DialogResult = true;
            Close();
        }

        public void OnTextInput(string text)
        {
            // Any text containing CR, LF or backspace is dropped whole, not filtered character by
            // character.
            if (ValidateValidCharacters(text))
            {
                m_TextInput += text;
            }
        }

        #region Private methods

        public void Close()
        {
            // Only raises the routed event; removing the control is left to whoever handles
            // OnClose.
            RaiseCloseEvent();
        }

        private void RaiseCloseEvent()
        {
            var args = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(args);
        }

        private void LoadPage(int pageNumber)
        {
            // Page 3 on the pager requests zero-based page 2 with size 20. With no subscriber this
            // throws a NullReferenceException.
            var konteringsbegreppresultat = HamtaKonteringsbegrepp!(m_Anstallningsstrang, m_KonteringsRubrik.ID, pageNumber - 1, GetPageSize());

            // Rebuilding removes the old page's buttons. ValtKonteringsbegrepp keeps an earlier
            // pick, but its button is not shown as checked on a new page.
            list_Arbetspass.Children.Clear();

            foreach (var konteringsbegrepp in konteringsbegreppresultat.Konteringsbegrepp)
            {
                // All buttons share one GroupName, so only one can be checked at a time.
                var radioButton = new RadioButton
                {
                    Tag = konteringsbegrepp,
                    Content = konteringsbegrepp.Namn,
                    Foreground = Brushes.White,
                    GroupName = "grupp"
                };

                // FontSize is recomputed by FontSizeConverter, with parameter "10", whenever the
                // list's ActualHeight changes.
                var fontsizeBinding = new Binding("ActualHeight");
                fontsizeBinding.ElementName = list_Arbetspass.Name;
                fontsizeBinding.Converter = new Common.FontSizeConverter();
                fontsizeBinding.ConverterParameter = "10";

                radioButton.SetBinding(Control.FontSizeProperty, fontsizeBinding);

                radioButton.Checked += new RoutedEventHandler(radioButton_Checked);
                list_Arbetspass.Children.Add(radioButton);
            }

            pager_Konterinsbegrepp.NumberOfPages = konteringsbegreppresultat.PageCount;
            pager_Konterinsbegrepp.CurrentPage = pageNumber;
        }

        private int GetPageSize()
        {
            // Fixed page size. Each request asks for 20 entries and the page count comes back from
            // the result.
            return 20;
        }

        private bool ValidateValidCharacters(string textToAppend)
        {
            return !Regex.IsMatch(textToAppend, "[\r\n\b]");
        }

        private void ValjKonteringsbegrepp(string varde)
        {
            var konteringsbegrepp = HamtaSpecifiktKonteringsbegrepp!(m_Anstallningsstrang, m_KonteringsRubrik.ID, varde);

            // With any status other than Allt_ok nothing changes and the control stays open.
            if (konteringsbegrepp.Status == EnumKonteringsbegreppresultatStatus.Allt_ok)
            {
                // On an exact single match the control selects it, saves and closes; DialogResult
                // is left as it was on this path.
                if (konteringsbegrepp.Konteringsbegrepp.Length == 1)
                {
                    ValtKonteringsbegrepp = konteringsbegrepp.Konteringsbegrepp[0];
                    SparaForandringar = true;
                    Close();
                }
                else
                {
                    // With zero or several matches, a placeholder with ID -1 carries the typed
                    // value. NyttKonteringsbegrepp true and SparaForandringar false let the host
                    // tell this case apart.
                    ValtKonteringsbegrepp = new Cydemex.TalroZa.Tidterminal.Entities.Kontering.KonteringsbegreppEntity
                    {
                        ID = -1,
                        RubID = m_KonteringsRubrik.ID,
                        Varde = varde
                    };

                    NyttKonteringsbegrepp = true;
                    SparaForandringar = false;

                    Close();
                }
            }
        }

        private void VisaValtKonteringsbegreppText()
        {
            // Shows Namn, falls back to Varde when Namn is empty, and shows grey italic "Inget
            // valt" when nothing is chosen.
            var text = "Inget valt";
            if (m_ValtKonteringsbegrepp is not null)
            {
                text = ValtKonteringsbegrepp!.Namn;
                if (string.IsNullOrEmpty(text))
                {
                    text = ValtKonteringsbegrepp.Varde;
                }
                lb_ValtKonteringsbegrepp.Foreground = Brushes.White;
                lb_ValtKonteringsbegrepp.FontStyle = System.Windows.FontStyles.Normal;

            }
            else
            {
                lb_ValtKonteringsbegrepp.Foreground = Brushes.Gray;
                lb_ValtKonteringsbegrepp.FontStyle = System.Windows.FontStyles.Italic;
            }

            lb_ValtKonteringsbegrepp.Text = text;
        }

        #endregion
    }
}
