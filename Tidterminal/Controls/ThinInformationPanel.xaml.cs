/*
 * Shows a short date and a 24-hour clock taken from AdjustedTime.Now, refreshed once a second by a
 * DispatcherTimer, plus a name label that can be set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Tidterminal.Common;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Interaction logic for ThinInformationPanel.xaml
    /// </summary>
    public partial class ThinInformationPanel : UserControl
    {
        /// <summary>
        /// A DispatcherTimer ticks on the thread that created it, so the tick handler can set the
        /// labels directly.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer m_Timer = new System.Windows.Threading.DispatcherTimer();

        private System.Globalization.DateTimeFormatInfo dateTimeFormat;

        public ThinInformationPanel()
        {
            InitializeComponent();

            #region Datum och tid
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is captured once, so later culture changes don't affect the day names.
            this.dateTimeFormat = culture.DateTimeFormat;

            // Uppdatera tiden och datumet på startfönstret
            UppdateraTid();

            // Timern ska gå varje sekund
            m_Timer.Interval = new TimeSpan(0, 0, 1);
            m_Timer.Tick += new EventHandler(m_Timer_Tick);
            m_Timer.Start();
            #endregion
        }

        void m_Timer_Tick(object sender, EventArgs e)
        {
            UppdateraTid();
        }

        private void UppdateraTid()
        {
            DateTime tmp = AdjustedTime.Now;

            // Fråga systemet om veckodagens namn, ta ut de tre första bokstäverna och gör den första stor
            string dayName = dateTimeFormat.GetDayName(tmp.DayOfWeek).Substring(0, 3);
            // The Substring above needs day names of at least three characters. A name "måndag"
            // becomes "Mån", and with day 3 and month 2 the label reads "Mån 3/2", day before
            // month.
            dayName = char.ToUpper(dayName[0]) + dayName.Substring(1);

            string datumdata = String.Format("{0} {1}/{2}", dayName, tmp.Day, tmp.Month);
            lb_Date.Text = datumdata;

            // Klockslag
            lb_Time.Text = tmp.ToString("HH:mm");
        }

        public string PersonNamn
        {
            get { return lb_Namn.Text; }
            set { lb_Namn.Text = value; }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
