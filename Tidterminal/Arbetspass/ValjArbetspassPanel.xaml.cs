/*
 * A WPF panel for picking entries from a merged list of work-pass entities, shown ten per page as
 * checkbox rows. Init must run first: it merges and sorts the two input arrays, resets every
 * checked flag to false and draws the first page. Checkbox changes are kept in a dictionary keyed
 * by ID, so ticks survive when the pager rebuilds the rows. Update writes the ticked entries into
 * the state object given to Init and Abort writes nothing. Both then call Close, which raises the
 * bubbling OnClose event and afterwards clears all data, the result and the listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetspass;
using System.Windows.Input;

namespace Tidterminal.Arbetspass {
    /// <summary>
    /// Interaction logic for ValjArbetspassPanel.xaml
    /// </summary>
    public partial class ValjArbetspassPanel : System.Windows.Controls.UserControl, IUIClosable {
        /// <summary>
        /// Bubbling routed event raised by Close; its only handler is the one stored through the
        /// custom accessor below.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValjArbetspassPanel));

        /// <summary>
        /// A second add throws ArgumentException until ClearExternalEvents has reset the stored
        /// handler. Init also clears it, so a listener must subscribe after Init or it is dropped.
        /// </summary>
        public event RoutedEventHandler OnClose {
            add {
                lock (this) {
                    if (m_InvocationItem != null) {
                        throw new ArgumentException("OnClose only supports a single listener");
                    }
                    this.m_InvocationItem = value;
                    this.AddHandler(ValjArbetspassPanel.OnCloseEvent, value);
                }
            }
            remove {
                this.RemoveHandler(ValjArbetspassPanel.OnCloseEvent, value);
            }
        }

        /// <summary>
        /// True after Update, false after Abort, null after Init; Close resets it to null, so a
        /// listener must read it inside its OnClose handler.
        /// </summary>
        public Nullable<bool> DialogResult { get; private set; }

        private IArbetspassEntity[] m_ValbaraArbetspass;
        private BytArbetspassState m_State;
        /// <summary>
        /// Checked flag per entity ID; rows rebuilt for a new page take their IsChecked from here.
        /// </summary>
        private Dictionary<int, bool> m_ArbetspassCheckedMapping;
        private RoutedEventHandler m_InvocationItem;

        /// <summary>
        /// Rows per page and also the number of cells filled in list_Arbetspass on every page.
        /// </summary>
        private const int MAXPAGECOUNT = 10;

        public ValjArbetspassPanel() {
            this.InitializeComponent();
        }

        public void Init(IArbetspassEntity[] arbetspass, IArbetspassEntity[] aktuellaArbetspass, BytArbetspassState state) {
            // Clears the old state and restores the base label text, which the date is appended to
            // further down.
            ClearDataAndEvents();

            List<IArbetspassEntity> tmp = new List<IArbetspassEntity>(arbetspass.Count() + aktuellaArbetspass.Count());
            tmp.AddRange(arbetspass);
            // Entries from aktuellaArbetspass are added only when no entry with the same ID is
            // already present; duplicates inside arbetspass itself are kept.
            foreach (IArbetspassEntity ape in aktuellaArbetspass) {
                if (!tmp.Exists((match) => match.ID == ape.ID)) {
                    tmp.Add(ape);
                }
            }
            // Orders by start time and, on equal starts, by end time.
            tmp.Sort((a, b) => {
                if (a.StartTid.Equals(b.StartTid)) {
                    if (a.SlutTid.Equals(b.SlutTid)) {
                        return 0;
                    }
                    return a.SlutTid < b.SlutTid ? -1 : 1;
                }
                return a.StartTid < b.StartTid ? -1 : 1;
            }
            );

            m_ValbaraArbetspass = tmp.ToArray();
            m_State = state;
            // Every entry starts unchecked, including those that came from aktuellaArbetspass.
            m_ArbetspassCheckedMapping = new Dictionary<int, bool>(m_ValbaraArbetspass.Length);
            foreach (IArbetspassEntity iape in m_ValbaraArbetspass) {
                m_ArbetspassCheckedMapping[iape.ID] = false;
            }

            // Rounds up: 23 entries give ceil(2.3) = 3 pages; zero entries give 0 pages, the pager
            // is hidden and one page of empty cells is drawn.
            this.pager_Arbetspass.NumberOfPages = Convert.ToInt32(Math.Ceiling(m_ValbaraArbetspass.Length / (double)MAXPAGECOUNT));
            this.pager_Arbetspass.CurrentPage = 1;
            this.pager_Arbetspass.Visibility = this.pager_Arbetspass.NumberOfPages > 1 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

            // Removing before adding keeps repeated Init calls from stacking handlers;
            // handledEventsToo is true so the handler runs even after the button has handled the
            // mouse-down itself.
            this.bn_Update.RemoveHandler(Button.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(this.Update_LeftMouseButtonDown));
            this.bn_Update.AddHandler(Button.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(Update_LeftMouseButtonDown), true);
            this.bn_Abort.RemoveHandler(Button.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(this.Abort_LeftMouseButtonDown));
            this.bn_Abort.AddHandler(Button.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(Abort_LeftMouseButtonDown), true);

            // state.Datum must have a value here, and the culture's day name is cut to its first
            // three characters. The label then gets day, month and year without padding.
            string dayname = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(state.Datum.Value.DayOfWeek).Substring(0, 3);
            this.lb_ValjArbetspass.Text += string.Format(" {0} {1}/{2} {3}", dayname, state.Datum.Value.Day, state.Datum.Value.Month, state.Datum.Value.Year.ToString());

            ListArbetspass(this.pager_Arbetspass.CurrentPage - 1);
        }

        private void checkBox_CheckedChanged(object sender, RoutedEventArgs e) {
            System.Windows.Controls.CheckBox cb = sender as System.Windows.Controls.CheckBox;
            ArbetspassEntity ape = cb.Tag as ArbetspassEntity;
            // An indeterminate (null) IsChecked counts as unchecked.
            m_ArbetspassCheckedMapping[ape.ID] = cb.IsChecked.HasValue && cb.IsChecked.Value;
        }

        private void pager_Arbetspass_OnPagerClicked(object sender, Controls.PagerEventArgs e) {
            // The pager counts pages from 1 and ListArbetspass from 0.
            ListArbetspass(e.CurrentPage - 1);
        }

        private void Update_LeftMouseButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            List<IArbetspassEntity> tmp = new List<IArbetspassEntity>(2);
            // Ticked entries are collected in the sorted display order.
            foreach (IArbetspassEntity iape in m_ValbaraArbetspass) {
                if (m_ArbetspassCheckedMapping[iape.ID]) {
                    tmp.Add(iape);
                }
            }

            // Changes the caller's state object, which stays set after Close drops this reference.
            m_State.Arbetspass = tmp.ToArray();
            DialogResult = true;

            // Raises OnClose while DialogResult is still true, then clears everything.
            Close();
        }

        private void Abort_LeftMouseButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Builds one page, for example page index 2 with 23 entries: start 20, end min(23, 30) =
        /// 23. Entries 20 to 22 fill cells 0 to 2 and cells 3 to 9 get empty placeholders, so the
        /// list always holds ten cells.
        /// </summary>
        private void ListArbetspass(int page) {
            if (page < 0) {
                return;
            }
            var startPosition = page * MAXPAGECOUNT;
            var endPosition = Math.Min(m_ValbaraArbetspass.Length, startPosition + MAXPAGECOUNT);

            var columnCount = this.list_Arbetspass.Columns;
            this.list_Arbetspass.Children.Clear();
            UIElement[] tmp = new UIElement[MAXPAGECOUNT];
            for (int i = startPosition; i < endPosition; i++) {
                IArbetspassEntity arbetspass = m_ValbaraArbetspass[i];

                // Seven columns: the checkbox goes in 0, start time in 2, the dash in 3, end time
                // in 4 and the text in 6. Columns 1, 3 and 5 get their width from a binding below.
                var gridContainer = new System.Windows.Controls.Grid();
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = System.Windows.GridLength.Auto });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = System.Windows.GridLength.Auto });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = System.Windows.GridLength.Auto });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { });
                gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = System.Windows.GridLength.Auto });

                CheckBox cb = new CheckBox();
                cb.Tag = arbetspass;
                cb.IsChecked = m_ArbetspassCheckedMapping[arbetspass.ID];
                cb.Checked += new RoutedEventHandler(this.checkBox_CheckedChanged);
                cb.Unchecked += new RoutedEventHandler(this.checkBox_CheckedChanged);
                cb.Foreground = System.Windows.Media.Brushes.Black;
                cb.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                cb.Background = System.Windows.Media.Brushes.BlanchedAlmond;
                gridContainer.Children.Add(cb);
                Grid.SetColumn(cb, 0);

                TextBlock tbFrom = new TextBlock();
                tbFrom.Foreground = System.Windows.Media.Brushes.White;
                tbFrom.Text = arbetspass.StartTid.ToString("HH:mm");
                tbFrom.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                gridContainer.Children.Add(tbFrom);
                Grid.SetColumn(tbFrom, 2);

                TextBlock tbDivider = new TextBlock();
                tbDivider.Foreground = System.Windows.Media.Brushes.White;
                tbDivider.Text = "-";
                tbDivider.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                tbDivider.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                gridContainer.Children.Add(tbDivider);
                Grid.SetColumn(tbDivider, 3);

                TextBlock tbTo = new TextBlock();
                tbTo.Foreground = System.Windows.Media.Brushes.White;
                tbTo.Text = arbetspass.SlutTid.ToString("HH:mm");
                tbTo.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                gridContainer.Children.Add(tbTo);
                Grid.SetColumn(tbTo, 4);

                TextBlock tbText = new TextBlock();
                tbText.Foreground = System.Windows.Media.Brushes.White;
                tbText.Text = arbetspass.Text;
                tbText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                gridContainer.Children.Add(tbText);
                Grid.SetColumn(tbText, 6);

                // Each target gets its own Binding instance, and all follow
                // list_Arbetspass.ActualHeight, so text and spacing change when the list is
                // resized.
                tbDivider.SetBinding(TextBlock.FontSizeProperty, this.CreateFontBinding());
                tbFrom.SetBinding(TextBlock.FontSizeProperty, this.CreateFontBinding());
                tbTo.SetBinding(TextBlock.FontSizeProperty, this.CreateFontBinding());
                tbText.SetBinding(TextBlock.FontSizeProperty, this.CreateFontBinding());
                gridContainer.ColumnDefinitions[1].SetBinding(ColumnDefinition.WidthProperty, this.CreatePercentageBinding());
                gridContainer.ColumnDefinitions[3].SetBinding(ColumnDefinition.WidthProperty, this.CreatePercentageBinding());
                gridContainer.ColumnDefinitions[5].SetBinding(ColumnDefinition.WidthProperty, this.CreatePercentageBinding());

                // Maps the absolute index to its cell on the page, e.g. entry 21 goes to cell 1.
                tmp[i % MAXPAGECOUNT] = gridContainer;
            }

            foreach (UIElement ue in tmp) {
                if (ue == null) {
                    // A placeholder that fills a cell with no row, so that real rows keep the same
                    // cell positions on a partly filled page.
                    this.list_Arbetspass.Children.Add(new UIElement());
                } else {
                    this.list_Arbetspass.Children.Add(ue);
                }
            }
        }

        private System.Windows.Data.Binding CreateFontBinding() {
            // Binds by element name to list_Arbetspass's height, passing "10" to
            // FontSizeConverter.
            return new System.Windows.Data.Binding("ActualHeight") { ElementName = this.list_Arbetspass.Name, Converter = new Common.FontSizeConverter(), ConverterParameter = "10" };
        }

        private System.Windows.Data.Binding CreatePercentageBinding() {
            // Same source as the font binding, passing "2" to PercentageConverter; used for column
            // widths.
            return new System.Windows.Data.Binding("ActualHeight") { ElementName = this.list_Arbetspass.Name, Converter = new PercentageConverter(), ConverterParameter = "2" };
        }

        public void Close() {
            // Raising comes before clearing so the listener can still read DialogResult;
            // afterwards the result, data and listener are gone and the panel needs Init again.
            this.RaiseCloseEvent();
            this.ClearDataAndEvents();
        }

        private void ClearExternalEvents() {
            lock (this) {
                if (m_InvocationItem != null) {
                    // Goes through the remove accessor; nulling the field afterwards lets a new
                    // listener be added.
                    OnClose -= m_InvocationItem;
                    m_InvocationItem = null;
                }
            }
        }

        private void ClearDataAndEvents() {
            ClearExternalEvents();
            this.DialogResult = null;
            // Base label text; Init appends the date to it, so it has to be reset before each
            // Init.
            this.lb_ValjArbetspass.Text = "Välj arbetspass (max tre)";
            m_ValbaraArbetspass = null;
            m_State = null;
            m_ArbetspassCheckedMapping = null;
        }

        private void RaiseCloseEvent() {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(ValjArbetspassPanel.OnCloseEvent);
            // Raised on this control and bubbles up to its ancestors.
            RaiseEvent(newEventArgs);
        }
    }
}
