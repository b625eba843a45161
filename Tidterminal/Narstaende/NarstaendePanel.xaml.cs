/*
 * Lets the user pick one entry from a list of entities sorted by name, shown twenty per page as
 * buttons. The constructor sorts the entries and sets up the pager; on load and on each pager
 * click ListNarstaende rebuilds the buttons for one page. Clicking a name stores its ID and sets
 * DialogResult to true; the abort button sets it to false. Both raise the bubbling OnClose event,
 * which the host handles to close the panel and read NarstaendeID.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using System.ComponentModel;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Media;

namespace Tidterminal.Narstaende
{
    public partial class NarstaendePanel : UserControl, IUIClosable
    {
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NarstaendePanel));
        INarstaendeEntity[] m_Narstaende;
        /// <summary>
        /// Stays -1 unless a name button is clicked.
        /// </summary>
        private int m_NarstaendeID = -1;

        public bool? DialogResult { get; private set; }

        const int MAXPAGECOUNT = 20;

        public NarstaendePanel(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende.INarstaendeEntity[] narstaende)
        {
            InitializeComponent();

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Width = Double.NaN;
                Height = Double.NaN;
            }
            // The constructor sorts a copy, so the caller's array keeps its order.
            m_Narstaende = narstaende.OrderBy(suspect=>suspect.Namn).ToArray();

            // Rounds up so a partial page still counts, e.g. 41 entries give 3 pages.
            pager_Narstaende.NumberOfPages = Convert.ToInt32(Math.Ceiling(m_Narstaende.Length / (double)MAXPAGECOUNT));
            pager_Narstaende.CurrentPage = 1;
        }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        public int NarstaendeID
        {
            get { return m_NarstaendeID; }
        }

        public void Close()
        {
            RaiseCloseEvent();
        }

        private void RaiseCloseEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(newEventArgs);
        }

        private void ListNarstaende(int page)
        {
            // The page is zero-based here while the pager is one-based; callers subtract 1.
            if (page < 0) return;
            int offset = (page) * MAXPAGECOUNT;

            int end = Math.Min(m_Narstaende.Length, offset + MAXPAGECOUNT);
            int columnCount = ButtonContainer.Columns;

            ButtonContainer.Children.Clear();
            // One slot per position on the page; slots with no entry stay null and become empty
            // placeholders below.
            var grid = new UIElement[MAXPAGECOUNT];
            for (int i = offset; i < end; i++)
            {
                INarstaendeEntity narstaende = m_Narstaende[i];
                SimpleButton button = new SimpleButton();
                button.Text = narstaende.Namn;
                button.Tag = narstaende.ID;
                button.Margin = new Thickness(5);
                button.VerticalAlignment = VerticalAlignment.Stretch;
                button.MaxHeight = 50;
                button.Click += new SimpleButton.ClickDelegate(button_Click);

                // The first ten entries on a page get column 0 and the next ten column 1. With a
                // two-column container, entry 13 gets column 26 / 20 = 1 and row 13 % 10 = 3, and
                // lands in slot 3 * 2 + 1 = 7, so names read down the left column first.
                int column = (i % MAXPAGECOUNT * 2) / MAXPAGECOUNT;
                int row = ((i % MAXPAGECOUNT) % (MAXPAGECOUNT / columnCount));

                grid[row * columnCount + column] = button;
            }

            foreach (UIElement element in grid)
            {
                // Empty placeholders keep every button in its computed cell, so a short last page
                // does not shift the buttons into the empty spots.
                if (element == null)
                    ButtonContainer.Children.Add(new UIElement());
                else
                    ButtonContainer.Children.Add(element);
            }

        }

        private void bnAbortButton_Click(SimpleButton sender)
        {
            DialogResult = false;
            Close();
        }

        private void NarstaendePanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Shows the pager's current page, which the constructor set to 1, on first display.
            ListNarstaende(pager_Narstaende.CurrentPage - 1);
        }

        private void button_Click(SimpleButton sender)
        {
            // The Tag holds the entity ID that ListNarstaende stored on the button.
            m_NarstaendeID = Convert.ToInt32(sender.Tag);
            DialogResult = true;
            Close();
        }

        private void pager_Narstaende_OnPagerClicked(object sender, Tidterminal.Controls.PagerEventArgs e)
        {
            ListNarstaende(e.CurrentPage - 1);
        }

    }
}
