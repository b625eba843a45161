using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;

namespace Tidterminal.Valkommenpanel
{
    /// <summary>
    /// Välkomstskärmen med klockan; stängs när någon använder tidterminalen.
    /// </summary>
    public partial class ValkommenPanel : UserControl, IClosable
    {
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValkommenPanel));

        /// <summary>
        /// It ticks every second even though only minutes are shown, so a new minute appears at
        /// most one second late.
        /// </summary>
        private DispatcherTimer m_Timer = new DispatcherTimer();

        public ValkommenPanel()
        {
            InitializeComponent();
            // Set the time at once so the clock is not blank until the first tick.
            SetTime(AdjustedTime.Now);

            m_Timer.Interval = new TimeSpan(0, 0, 1);
            m_Timer.Tick += (sender, e) => SetTime(AdjustedTime.Now);
            m_Timer.Start();

            // StartWindow tar ofta bort panelen utan att stänga den (omladdning); klockan ska inte gå vidare då
            Unloaded += (sender, e) => m_Timer.Stop();
        }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        /// <summary>
        /// Visar angiven tid.
        /// </summary>
        public void SetTime(DateTime tid)
        {
            tb_Tid.Text = tid.ToString("HH:mm");
            // Day and month names follow the current culture.
            tb_Datum.Text = tid.ToString("dddd d MMMM");
        }

        public void Close()
        {
            // Stop the timer before raising OnClose so that no tick reaches a panel the handler
            // has already removed.
            m_Timer.Stop();
            RaiseEvent(new RoutedEventArgs(OnCloseEvent));
        }
    }
}
