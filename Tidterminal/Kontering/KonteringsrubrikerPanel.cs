/*
 * WPF control that shows each IKonteringsrubrikEntity as a grid row holding a name label, the
 * currently chosen value from the supplied map, and a "Välj" button. Clicking a row's button
 * stores that rubrik in ValdRubrik, sets DialogResult to true and raises the bubbling OnClose
 * event. Save sets DialogResult true without touching ValdRubrik, and Abort sets it to false. The
 * host reads ValdRubrik and DialogResult after OnClose, so a true result with a null ValdRubrik
 * means Save rather than a rubrik choice.
 */
#pragma warning disable CA1303
namespace Tidterminal.Kontering
{
    using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for KonteringsrubrikerPanel.xaml
    /// </summary>
    public partial class KonteringsrubrikerPanel : UserControl, Common.Interfaces.IUIClosable
    {
        #region Events ---------------------------------------------------------

        /// <summary>
        /// Property to indirectly get the DERIVED class Close event
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(KonteringsrubrikerPanel));

        /// <summary>
        /// Member to expose the DERIVED event OnClose
        /// </summary>
        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        #endregion Events ------------------------------------------------------

        #region Members ----------------------------------------------------

        /// <summary>
        /// Array order becomes row order in the grid.
        /// </summary>
        private IKonteringsrubrikEntity[] m_Konteringsrubriker;
        private Cydemex.TalroZa.Tidterminal.Entities.Kontering.KonteringsrubrikEntity? m_ValdRubrik;
        /// <summary>
        /// The caller's dictionary instance, only read here to fill the value column.
        /// </summary>
        private Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?> m_ValdKontering;

        #endregion


        #region Constructor

        public KonteringsrubrikerPanel(IKonteringsrubrikEntity[] konteringsrubriker, Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity?> valdKontering)
        {
            this.InitializeComponent();

            // Outside the designer, NaN means Auto size in WPF, so the control fills its
            // container.
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                this.Width = double.NaN;
                this.Height = double.NaN;
            }

            m_Konteringsrubriker = konteringsrubriker;
            m_ValdKontering = valdKontering;
        }
        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Generated rows start at grid row 1, so row 0 is never used by them.
            int count = 1;
            foreach (var konteringsRubrik in m_Konteringsrubriker)
            {
                // Each rubrik gets three cells in the same row: label in column 0, current value
                // in column 1, button in column 2.
                var button = new Controls.SimpleButton
                {
                    Tag = konteringsRubrik,
                    Text = "Välj " + konteringsRubrik.Namn,
                    Margin = new Thickness(0, 3, 0, 3),
                    TextAlignment = System.Windows.TextAlignment.Left
                };

                button.Click += new Controls.SimpleButton.ClickDelegate(bnRubrik_Click);

                button.SetValue(Grid.ColumnProperty, 2);
                button.SetValue(Grid.RowProperty, count);

                Konteringsrubriker.Children.Add(button);

                var label = new Controls.SimpleLabel
                {
                    Tag = konteringsRubrik,
                    Margin = new Thickness(0, 3, 0, 3),
                    Text = konteringsRubrik.Namn + ":",
                    VerticalAlignment = System.Windows.VerticalAlignment.Center
                };

                label.SetValue(Grid.ColumnProperty, 0);
                label.SetValue(Grid.RowProperty, count);

                Konteringsrubriker.Children.Add(label);

                var labelBegrepp = new Controls.SimpleLabel
                {
                    Margin = new Thickness(0, 3, 0, 3),
                    VerticalAlignment = System.Windows.VerticalAlignment.Center
                };

                labelBegrepp.SetValue(Grid.ColumnProperty, 1);
                labelBegrepp.SetValue(Grid.RowProperty, count);

                // Default look for a rubrik with no entry, or a null value, in m_ValdKontering.
                labelBegrepp.Text = "Inget valt";
                labelBegrepp.FontStyle = System.Windows.FontStyles.Italic;
                labelBegrepp.Foreground = System.Windows.Media.Brushes.Gray;

                // Matches on ID rather than key reference, so another instance with the same ID
                // still counts; the first non-null match wins.
                foreach (var kontering in m_ValdKontering)
                {
                    if (kontering.Key.ID == konteringsRubrik.ID && kontering.Value != null)
                    {
                        labelBegrepp.Text = kontering.Value.Namn;
                        labelBegrepp.Foreground = System.Windows.Media.Brushes.White;
                        // Namn is preferred, and Varde is used when Namn is null or empty.
                        if (string.IsNullOrEmpty(labelBegrepp.Text))
                        {
                            labelBegrepp.Text = kontering.Value.Varde;
                        }
                        labelBegrepp.FontStyle = System.Windows.FontStyles.Normal;
                        break;
                    }
                }

                Konteringsrubriker.Children.Add(labelBegrepp);

                // Moves the next rubrik to the next grid row.
                count++;
            }
        }

        void bnRubrik_Click(Controls.SimpleButton sender)
        {
            // Tag is the rubrik set in UserControl_Loaded. The as-cast to the concrete
            // KonteringsrubrikEntity yields null for any other implementation, yet DialogResult is
            // still true.
            ValdRubrik = sender.Tag as Cydemex.TalroZa.Tidterminal.Entities.Kontering.KonteringsrubrikEntity;
            DialogResult = true;
            Close();
        }

        #region Properties

        /// <summary>
        /// Property för valt projektrelaterat id
        /// </summary>
        public Cydemex.TalroZa.Tidterminal.Entities.Kontering.KonteringsrubrikEntity? ValdRubrik
        {
            get { return m_ValdRubrik; }
            private set { m_ValdRubrik = value; }
        }

        public bool? DialogResult
        {
            get;
            private set;
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Close the dialog
        /// </summary>
        public void Close()
        {
            // Only raises OnClose; removing the control is up to whoever handles the event.
            RaiseCloseEvent();
        }

        #endregion Public methods

        private void RaiseCloseEvent()
        {
            var args = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(args);
        }

        private void AbortButton_Click(Controls.ResizableButton sender)
        {
            // ValdRubrik is left as it was; only DialogResult signals the abort.
            DialogResult = false;
            Close();
        }

        private void SaveButton_Click(Controls.ResizableButton sender)
        {
            // No rubrik is chosen here, so ValdRubrik stays as it was (null unless a button was
            // clicked).
            DialogResult = true;
            Close();
        }
    }
}
