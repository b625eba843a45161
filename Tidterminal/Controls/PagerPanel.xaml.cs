/*
 * Pages through a count of pages with four buttons and a "current of total" label. Setting
 * CurrentPage or NumberOfPages clamps the value, and then SetEnabled and SetText refresh the
 * panel's visibility, the buttons' enabled state and the label. A left mouse press on a button
 * runs one of four step methods that assign CurrentPage. It then raises OnPagerClicked with the
 * page before and after the press.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Interaction logic for PagerPanel.xaml
    /// </summary>
    public partial class PagerPanel : UserControl
    {
        /// <summary>
        /// {0} receives the current page and {1} the page count, as passed in SetText.
        /// </summary>
        private string m_TextFormat = "Sida {0} av {1}";
        private int m_CurrentPage;
        private int m_NumberOfPages;

        public delegate void PagerClickedEventhandler(object sender, PagerEventArgs e);
        public event PagerClickedEventhandler OnPagerClicked;

        public PagerPanel()
        {
            InitializeComponent();

            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                this.Width = Double.NaN;
                this.Height = Double.NaN;
            }

            // Add mouselmousleftbuttondown event handlers for each button
            bn_ffrw.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Pager_LeftMouseButtonDown), true);
            // Passing true, as for bn_ffrw above, makes the handler run even though a WPF Button
            // marks the mouse-down event as handled during its own click handling.
            bn_frw.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Pager_LeftMouseButtonDown), true);
            bn_rew.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Pager_LeftMouseButtonDown), true);
            bn_frew.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Pager_LeftMouseButtonDown), true);

            SetEnabled();
            SetText();
        } // Constructor

        public int CurrentPage
        {
            get { return m_CurrentPage; }
            // Clamps to 1..NumberOfPages, checking the upper bound first: with 5 pages, 8 becomes
            // 5 and -2 becomes 1; with 0 pages, 3 becomes 0.
            set
            {
                if (m_CurrentPage != value)
                {
                    if (value > this.NumberOfPages)
                        m_CurrentPage = this.NumberOfPages;
                    else if (value <= 0)
                        m_CurrentPage = 1;
                    else
                        m_CurrentPage = value;

                    SetEnabled();
                    SetText();
                }
            }
        } // CurrentPage

        /// <summary>
        /// Only SetEnabled reads this, so a new value shows at the next page or count change.
        /// </summary>
        public EndpointBehaviour EndpointBehaviour { get; set; }

        public int NumberOfPages
        {
            get { return m_NumberOfPages; }
            // Negative counts become 0, and a current page above the new count is lowered to it. A
            // current page of 0 is not raised, so the label stays empty until CurrentPage is set.
            set
            {
                if (m_NumberOfPages != value)
                {
                    if (value < 0)
                        m_NumberOfPages = 0;
                    else
                        m_NumberOfPages = value;

                    if (m_CurrentPage > this.NumberOfPages)
                        m_CurrentPage = m_NumberOfPages;

                    SetEnabled();
                    SetText();
                }
            }
        } // NumberOfPages

        public bool IsLastPage
        {
            get { return this.CurrentPage == this.NumberOfPages; }
        } // IsLastPage

        public bool IsFirstPage
        {
            get { return this.CurrentPage == 1; }
        } // IsFirstPage

        public string TextFormat
        {
            get { return m_TextFormat; }
            set { m_TextFormat = value; }
        }

        /// <summary>
        /// IsVisible is also false while the panel or an ancestor is hidden, so this can read false
        /// after being set to true.
        /// </summary>
        public bool ShowFastForward
        {
            get { return this.bn_ffrw.IsVisible; }
            set { this.bn_ffrw.Visibility = (value ? Visibility.Visible : Visibility.Collapsed); }
        }

        public bool ShowFastRewind
        {
            get { return this.bn_frew.IsVisible; }
            set { this.bn_frew.Visibility = (value ? Visibility.Visible : Visibility.Collapsed); }
        }

        /// <summary>
        /// Buttons are told apart by name. The old page is kept so the event can report whether the
        /// step moved, and the event fires even when it did not.
        /// </summary>
        private void Pager_LeftMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            Button b = sender as Button;

            if (!b.IsEnabled)
            {
                return;
            }

            int tmpCurrentPage = this.CurrentPage;

            switch (b.Name)
            {
                case "bn_ffrw":
                    PagerFastForward();
                    break;
                case "bn_frw":
                    PagerForward();
                    break;
                case "bn_rew":
                    PagerRewind();
                    break;
                case "bn_frew":
                    PagerFastRewind();
                    break;
            }

            OnPagerClicked?.Invoke(this, new PagerEventArgs(this.CurrentPage, tmpCurrentPage, this.NumberOfPages, tmpCurrentPage != this.CurrentPage));
        } // Pager_LeftMouseButtonDown

        private void PagerFastRewind()
        {
            if (CurrentPage != 1)
                CurrentPage = 1;
        } // PagerFastRewind

        private void PagerRewind()
        {
            if (CurrentPage > 1)
                CurrentPage--;
        } // PagerRewind

        private void PagerForward()
        {
            if (this.CurrentPage < this.NumberOfPages)
                CurrentPage++;
        } // PagerForward

        private void PagerFastForward()
        {
            if (this.CurrentPage < this.NumberOfPages)
                CurrentPage = this.NumberOfPages;
        } // PagerFastForward

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the panel's layout space when there are fewer than two
        /// pages.
        /// </summary>
        private void SetEnabled()
        {
            this.Visibility = m_NumberOfPages > 1 ? Visibility.Visible : Visibility.Hidden;

            // With 3 pages on page 3, forward and fast forward are off while back and fast rewind
            // are on. Other behaviours keep all four buttons enabled and leave it to the step
            // methods' guards to stop moves past an end.
            if (this.EndpointBehaviour == EndpointBehaviour.None)
            {
                bool framatEnabled = (this.NumberOfPages > 1) && (!this.IsLastPage);
                bool bakatEnabled = this.CurrentPage > 1;

                // Only the single-step button is compared, so each pair is expected to share one
                // state.
                if (framatEnabled != bn_frw.IsEnabled)
                {
                    bn_frw.IsEnabled = framatEnabled;
                    bn_ffrw.IsEnabled = framatEnabled;
                }

                if (bakatEnabled != bn_rew.IsEnabled)
                {
                    bn_rew.IsEnabled = bakatEnabled;
                    bn_frew.IsEnabled = bakatEnabled;
                }
            }
            else
            {
                bool framatEnabled = true;
                bool bakatEnabled = true;

                if (framatEnabled != bn_frw.IsEnabled)
                {
                    bn_frw.IsEnabled = framatEnabled;
                    bn_ffrw.IsEnabled = framatEnabled;
                }

                if (bakatEnabled != bn_rew.IsEnabled)
                {
                    bn_rew.IsEnabled = bakatEnabled;
                    bn_frew.IsEnabled = bakatEnabled;
                }
            }
        } // SetEnabled

        private void SetText()
        {
            // Covers the zero-page state and a current page of 0 left over after NumberOfPages was
            // set.
            if ((CurrentPage <= 0) || (NumberOfPages <= 0))
            {
                lblCurrentPage.Text = String.Empty;
                return;
            }

            lblCurrentPage.Text = string.Format(this.TextFormat, this.CurrentPage, this.NumberOfPages);
        } // SetText
    } // PagerPanel
} // Tidterminal.Controls
