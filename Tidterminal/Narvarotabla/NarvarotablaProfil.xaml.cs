/*
 * Lets the user pick a profile from a paged list of radio buttons, ten per page, built from the
 * profiles in the result passed to the constructor. Checking a button stores the profile it
 * carries in ValdProfil and refreshes the label. OK keeps that choice, Close clears it to null,
 * and the all-people button makes a new profile that carries only a name. Each button sets
 * DialogResult and then raises the bubbling OnClose event, so a containing element can read
 * DialogResult and ValdProfil.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Tidterminal.Controls;
using System.Diagnostics.CodeAnalysis;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Tidterminal.Common.Interfaces;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Tidterminal.Common;
using ProfilEntity = Cydemex.TalroZa.Tidterminal.Entities.Narvaro.ProfilEntity;

namespace Tidterminal.Narvarotabla
{
    /// <summary>
    /// Interaction logic for NarvarotablaProfil.xaml
    /// </summary>
    public partial class NarvarotablaProfil : UserControl, IClosable
    {
        #region Variable

        public ButtonAction DialogResult { get; private set; }

        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NarvarotablaProfil));

        /// <summary>
        /// Profiles per page. It also sets the pager's page count.
        /// </summary>
        private const int PAGE_SIZE = 10;

        private IProfilresultat m_Profiler;

        public ProfilEntity ValdProfil { get; private set; }

        /// <summary>
        /// Name given to the made-up profile that stands for everyone. It is public so callers can
        /// compare it with ValdProfil.Namn.
        /// </summary>
        public const string ALLA_PERSONER = "Alla personer";

        #endregion

        #region constructors

        public NarvarotablaProfil(IProfilresultat profiler) 
        {
            this.InitializeComponent();

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.Width = double.NaN;
                this.Height = double.NaN;
            }

            m_Profiler = profiler; 
        }

        #endregion

        #region Events

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }

            remove { RemoveHandler(OnCloseEvent, value); }
        }

        #endregion

        #region Eventhandlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // On first load ValdProfil is still null, so the label shows the gray "Ingen vald"
            // text.
            LoadPage(1);
            VisaValdProfil();
        }
        
        private void pager_Profiler_OnPagerClicked(object sender, PagerEventArgs e)
        {
            LoadPage(e.CurrentPage);
        }

        private void radioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Tag holds the entity set in LoadPage. The "as" cast gives null when the entry is not
            // a ProfilEntity, and the label then shows no selection.
            ValdProfil = (sender as RadioButton).Tag as ProfilEntity;
            VisaValdProfil();
        }
 
        private void bn_Close_Click(ResizableButton sender)
        {
            // Closing discards any choice, so the caller sees null.
            ValdProfil = null;
            DialogResult = ButtonAction.Close;
            Close();
        }
        
        private void bn_OK_Click(ResizableButton sender)
        {
            DialogResult = ButtonAction.OK;
            Close();
        }

        private void bn_AllaPersoner_Click(ResizableButton sender)
        {
            // This profile does not come from the list; only Namn is set.
            ValdProfil = new ProfilEntity() { Namn = ALLA_PERSONER };
            // Reuses the OK path, so DialogResult becomes OK.
            bn_OK_Click(sender);
        }
 
        #endregion

        #region Methods

        public void Close()
        {
            RaiseCloseEvent();
        }

        private void RaiseCloseEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(OnCloseEvent);
            this.RaiseEvent(args);
        }

        private void LoadPage(int pageNumber)
        {
            // New buttons are created for each page, so the checked mark is not kept across pages,
            // but ValdProfil keeps the last choice.
            list_Profiler.Children.Clear();
            // Take then Skip picks one page. For page 3, it takes the first 30 and skips 20,
            // giving items 21 to 30. With 23 profiles, it gives items 21 to 23.
            var items = m_Profiler.Anvandarprofiler.Take(pageNumber * PAGE_SIZE).Skip((pageNumber - 1) * PAGE_SIZE);
            foreach (IProfilEntity prof in items)
            {
                // Binds the font size to the list panel's ActualHeight through FontSizeConverter
                // with parameter "10", so the text follows the panel's height.
                Binding binding = new Binding("ActualHeight") { ElementName = list_Profiler.Name };
                binding.Converter = new Tidterminal.Common.FontSizeConverter();
                binding.ConverterParameter = "10";

                RadioButton r = new RadioButton();
                r.SetBinding(RadioButton.FontSizeProperty, binding);
                r.Tag = prof;
                r.Content = prof.Namn;
                r.Foreground = Brushes.White;
                // A shared group name puts all buttons in one group, so only one can be checked at
                // a time.
                r.GroupName = "grupp";
                r.Checked += radioButton_Checked;
                list_Profiler.Children.Add(r);
            }

            // Decimal division and then rounding up: 23 profiles / 10 = 2.3, giving 3 pages. An
            // empty list gives 0 pages.
            pager_Profiler.NumberOfPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(m_Profiler.Anvandarprofiler.Length) / PAGE_SIZE));
            pager_Profiler.CurrentPage = pageNumber;
        }

        private void VisaValdProfil()
        {
            // Default text when nothing is chosen. It is drawn gray and italic to set it apart
            // from a real name.
            string namn = "Ingen vald";

            if (ValdProfil != null)
            {
                namn = ValdProfil.Namn;
                lb_ValdProfil.Foreground = Brushes.White;
                lb_ValdProfil.FontStyle = FontStyles.Normal;
            }
            else
            {
                lb_ValdProfil.Foreground = Brushes.Gray;
                lb_ValdProfil.FontStyle = FontStyles.Italic;
            }

            lb_ValdProfil.Text = namn;
        }
 
        #endregion
    }
}
