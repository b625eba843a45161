/*
 * A user control that shows two department lists on separate tabs and closes itself by raising the
 * bubbling OnClose routed event. DialogResult records which button ended the view. The constructor
 * copies the profile and the starting tab from a NarvaroState and links both list controls back to
 * this control. Each list is filled from the matching property of the injected source when its tab
 * is selected. The label shows the chosen department's name, or a grey italic placeholder,
 * followed by the profile name.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Tidterminal.Narvarotabla
{
    /// <summary>
    /// Interaction logic for NarvarotablaAvdelning.xaml
    /// </summary>
    public partial class NarvarotablaAvdelning : UserControl, Common.Interfaces.IClosable
    {
        /// <summary>
        /// Set just before Close, so OnClose handlers can read which button was pressed.
        /// </summary>
        public ButtonAction DialogResult { get; private set; }
        public AvdelningEntity ValdAvdelning { get; set; }
        public ProfilEntity ValdProfil { get; set; }

        private const int PAGE_SIZE = 10;

        /// <summary>
        /// Bubble routing lets any ancestor element handle the close through AddHandler without
        /// holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent =
            EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NarvarotablaAvdelning));

        IAvdelningresultat m_Avdelningar;

        public NarvarotablaAvdelning(IAvdelningresultat avdelningar, NarvaroState state)
        {
            InitializeComponent();
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // In WPF, NaN means automatic size, so at run time the control sizes to its host
                // instead of keeping its designed width and height.
                Width = System.Double.NaN;
                Height = System.Double.NaN;
            }
            ValdProfil = state.ValdProfil;

            m_Avdelningar = avdelningar;
            this.AvdelningarInne.ParentControl = this;
            this.AvdelningarUte.ParentControl = this;

            if (state.SelectedTabIndex != null)
            {
                tabControl1.SelectedIndex = (int)state.SelectedTabIndex;
            }
        }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            VisaValdAvdelningText();
        }

        private void bn_Close_Click(Controls.ResizableButton sender)
        {
            // The Close button also discards any chosen department.
            ValdAvdelning = null;
            DialogResult = ButtonAction.Close;
            Close();
        }

        private void bn_OK_Click(Controls.ResizableButton sender)
        {
            DialogResult = ButtonAction.OK;
            Close();
        }

        private void bn_Back_Click(Controls.ResizableButton sender)
        {
            DialogResult = ButtonAction.Back;
            Close();
        }

        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from selectors nested inside the tabs, so only the
            // tab control's own changes reload a list.
            if (e.OriginalSource == tabControl1)
            {
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        AvdelningarInne.Avdelningresultat = m_Avdelningar.AvdelningarInne;
                        break;

                    case 1:
                        AvdelningarUte.Avdelningresultat = m_Avdelningar.AvdelningarUte;
                        break;
                }
            }
        }

        public void Close()
        {
            RaiseCloseEvent();
        }

        private void RaiseCloseEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(NarvarotablaAvdelning.OnCloseEvent);
            RaiseEvent(newEventArgs);
        }

        public void VisaValdAvdelningText()
        {
            string valdAvdelningNamn = "Ingen vald";
            if (ValdAvdelning != null)
            {
                valdAvdelningNamn = ValdAvdelning.Namn;
                lb_ValdAvdelning.Foreground = Brushes.White;
                lb_ValdAvdelning.FontStyle = FontStyles.Normal;
            }
            else
            {
                lb_ValdAvdelning.Foreground = Brushes.Gray;
                lb_ValdAvdelning.FontStyle = FontStyles.Italic;
            }
            // For example, with no department chosen and a profile named X, the label reads "Ingen
            // vald (X)".
            lb_ValdAvdelning.Text = valdAvdelningNamn + " (" + ValdProfil.Namn + ")";
        }
    }
}
