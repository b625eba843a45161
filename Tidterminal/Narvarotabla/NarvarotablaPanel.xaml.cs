/*
 * A WPF user control that shows attendance in two tabs, people in and people out, taken from the
 * result object passed to the constructor. The constructor also takes a state object that supplies
 * the chosen department and profile for the heading, and optionally which tab to open. Each tab's
 * list is assigned when that tab is selected. The Close and Back buttons set DialogResult and then
 * raise the bubbling OnClose routed event, so a containing element can react and read the outcome.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Tidterminal.Controls;
using System.Diagnostics.CodeAnalysis;
using Tidterminal.Common.Interfaces;
using NarvaroEntities = Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using EntitiesNarvaro = Cydemex.TalroZa.Tidterminal.Entities.Narvaro;

namespace Tidterminal.Narvarotabla
{
    /// <summary>
    /// Interaction logic for NarvarotablaPanel.xaml
    /// </summary>
    public partial class NarvarotablaPanel : UserControl, IClosable
    {
        #region Variable

        /// <summary>
        /// Set just before OnClose is raised, so handlers can tell which button closed the panel.
        /// Calling Close directly leaves it unchanged.
        /// </summary>
        public ButtonAction DialogResult { get; private set; }

        private NarvaroEntities.INarvaroresultat m_Narvaroresultat;

        private EntitiesNarvaro.ProfilEntity m_ValdProfil;

        private EntitiesNarvaro.AvdelningEntity m_ValdAvdelning;
 
        /// <summary>
        /// Bubbling routing lets any ancestor in the visual tree handle closing without holding a
        /// reference to this control.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NarvarotablaPanel));

        #endregion

        #region constructors

        public NarvarotablaPanel(NarvaroEntities.INarvaroresultat narvaroresultat, NarvaroState state)
        {
            this.InitializeComponent();

            // NaN means auto size in WPF. Outside the designer, this clears any explicit size so
            // the container's layout sizes the control.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.Width = double.NaN;
                this.Height = double.NaN;
            }

            m_Narvaroresultat = narvaroresultat;
            m_ValdProfil = state.ValdProfil;
            m_ValdAvdelning = state.ValdAvdelning;

            // The fields are assigned first because selecting a tab here can raise
            // SelectionChanged, which reads m_Narvaroresultat.
            if (state.SelectedTabIndex.HasValue)
                tabControl1.SelectedIndex = state.SelectedTabIndex.Value;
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
            VisaValdAvdelningText();
        }
 
        private void bn_Close_Click(ResizableButton sender)
        {
            DialogResult = ButtonAction.Close;
            Close();
        }

        private void bn_Back_Click(ResizableButton sender)
        {
            DialogResult = ButtonAction.Back;
            Close();
        }

        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from selectors nested inside the tabs. This check
            // reacts only to the tab control's own switches.
            if (e.OriginalSource == tabControl1)
            {
                // Ladda listor vid klick på fliken
                switch (tabControl1.SelectedIndex)
                {
                    // Index 0 is the people-in tab and 1 the people-out tab. Any other index loads
                    // nothing. Each switch assigns the list again from the result.
                    case 0:
                        PersonerInne.Personer = m_Narvaroresultat.PersonerInne;
                        break;

                    case 1:
                        PersonerUte.Personer = m_Narvaroresultat.PersonerUte;
                        break;
                }
            }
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

        public void VisaValdAvdelningText()
        {
            // Builds the department name with the profile in parentheses, for example "Lager
            // (Natt)". Both chosen entities from the state must be non-null, or this throws when
            // the control loads.
            lb_ValdAvdelning.Text = m_ValdAvdelning.Namn + " (" + m_ValdProfil.Namn + ")";
        }

        #endregion
    }
}
