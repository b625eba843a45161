/*
 * Lets the user pick a start and an end date for planned absence and reports the choice through a
 * bubbling OnClose routed event. Init has to run before each use. It resets the state, sets both
 * calendars to tomorrow, blocks out today and earlier days, and attaches the button and calendar
 * handlers. Close raises OnClose first and only then clears DialogResult, the handlers, the single
 * OnClose listener and the parent. A listener therefore reads DialogResult, Startdatum and
 * Slutdatum while the event is being handled. DialogResult becomes true only when the start date
 * is not after the end date.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;

namespace Tidterminal.PlaneradFranvaro
{
    public partial class PlaneradFranvaroPanel : UserControl, IUIClosable
    {
        private IStart m_Parent;

        static public readonly RoutedEvent OnCloseEvent =
            EventManager.RegisterRoutedEvent(
                "OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PlaneradFranvaroPanel));

        private RoutedEventHandler _invocationItem;

        /// <summary>
        /// Only one listener is allowed: a second add throws ArgumentException. Init clears the
        /// stored listener, so a caller has to subscribe after calling Init, not before.
        /// </summary>
        public event RoutedEventHandler OnClose
        {
            add
            {
                lock (this)
                {
                    if (_invocationItem != null)
                        throw new ArgumentException("OnClose only supports a single listener");

                    _invocationItem = value;
                    AddHandler(OnCloseEvent, value);
                }
            }
            remove
            {
                // Removing here does not clear _invocationItem, so a later add still throws until
                // ClearExternalEvents runs.
                RemoveHandler(OnCloseEvent, value);
            }
        }

        /// <summary>
        /// Null until Abort sets it to false or Kod sets it to true. Both Init and Close reset it
        /// to null.
        /// </summary>
        public bool? DialogResult
        {
            get;
            private set;
        }

        internal PlaneradFranvaroPanel()
        {
            InitializeComponent();
        }

        public DateTime? Startdatum
        {
            get { return calFrom.SelectedDate; }
        }

        public DateTime? Slutdatum
        {
            get { return calTo.SelectedDate; }
        }

        private void Abort_LeftMouseButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void Kod_LeftMouseButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Both dates are read with .Value. Kod is enabled only when both dates are set and in
            // order, and the same check is repeated here.
            if (calFrom.SelectedDate.Value <= calTo.SelectedDate.Value)
            {
                DialogResult = true;
                Close();
            }
        }

        private void cal_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            KodButton.IsEnabled = calFrom.SelectedDate.HasValue && calTo.SelectedDate.HasValue && !(calFrom.SelectedDate.Value > calTo.SelectedDate.Value);
            UppdateraPlaneraText();
        }

        internal void Init(IStart parent)
        {
            ClearDataAndEvents();

            m_Parent = parent;

            // Both calendars start on tomorrow, and each calendar's display begins on the first
            // day of tomorrow's month.
            calFrom.SelectedDate = calTo.SelectedDate = AdjustedTime.Now.AddDays(1);
            DateTime dt = new DateTime(calFrom.SelectedDate.Value.Year, calFrom.SelectedDate.Value.Month, 1);
            calFrom.DisplayDateStart = calTo.DisplayDateStart = dt;

            // Earlier days and today are blacked out, so tomorrow is the earliest day that can be
            // picked.
            calFrom.BlackoutDates.AddDatesInPast();
            calFrom.BlackoutDates.Add(new CalendarDateRange(AdjustedTime.Now));

            calTo.BlackoutDates.AddDatesInPast();
            calTo.BlackoutDates.Add(new CalendarDateRange(AdjustedTime.Now));

            // Removing the handlers before adding them keeps repeated Init calls from attaching
            // duplicates. The true argument makes each handler run even when the mouse event has
            // already been marked handled.
            AbortButton.RemoveHandler(MouseLeftButtonDownEvent,
                                      new System.Windows.Input.MouseButtonEventHandler(Abort_LeftMouseButtonDown));
            KodButton.RemoveHandler(MouseLeftButtonDownEvent,
                                    new System.Windows.Input.MouseButtonEventHandler(Kod_LeftMouseButtonDown));
            AbortButton.AddHandler(MouseLeftButtonDownEvent,
                                   new System.Windows.Input.MouseButtonEventHandler(Abort_LeftMouseButtonDown), true);
            KodButton.AddHandler(MouseLeftButtonDownEvent,
                                 new System.Windows.Input.MouseButtonEventHandler(Kod_LeftMouseButtonDown), true);
            // Called directly because the calendar handlers are attached only below. Setting the
            // dates above therefore did not trigger the text update.
            UppdateraPlaneraText();

            calFrom.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);
            calTo.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);
            calFrom.SelectedDatesChanged += new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);
            calTo.SelectedDatesChanged += new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);
        }

        public void Close()
        {
            // Raising the event before clearing lets the listener still see DialogResult.
            // ClearDataAndEvents then sets it back to null.
            RaiseCloseEvent();
            ClearDataAndEvents();
        }

        private void ClearDataAndEvents()
        {
            DialogResult = null;
            ClearExternalEvents();
            AbortButton.RemoveHandler(MouseLeftButtonDownEvent,
                                      new System.Windows.Input.MouseButtonEventHandler(Abort_LeftMouseButtonDown));
            KodButton.RemoveHandler(MouseLeftButtonDownEvent,
                                    new System.Windows.Input.MouseButtonEventHandler(Kod_LeftMouseButtonDown));
            calFrom.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);
            calTo.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(cal_SelectedDatesChanged);

            m_Parent = null;
        }

        private void ClearExternalEvents()
        {
            lock (this)
            {
                if (_invocationItem != null)
                {
                    // Goes through the event's remove accessor, which calls RemoveHandler. The
                    // field is then nulled so that a new listener can be added.
                    OnClose -= _invocationItem;
                    _invocationItem = null;
                }
            }
        }

        private void RaiseCloseEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(newEventArgs);
        }

        private void UppdateraPlaneraText()
        {
            // Produces one of three messages: no valid range when a date is missing or the start
            // is after the end, a single date when both fall on the same day, or a from–to range.
            if (!calFrom.SelectedDate.HasValue || !calTo.SelectedDate.HasValue || calFrom.SelectedDate.Value > calTo.SelectedDate.Value)
            {
                lb_PlaneraText.Text = "Inget giltigt datumintervall.";
                return;
            }
            if (calFrom.SelectedDate.Value.Date == calTo.SelectedDate.Value.Date)
                lb_PlaneraText.Text = string.Format("Planera frånvaro {0}.", calFrom.SelectedDate.Value.ToShortDateString());
            else
                lb_PlaneraText.Text = string.Format("Planera frånvaro from {0} tom {1}.",
                                                    calFrom.SelectedDate.Value.ToShortDateString(),
                                                    calTo.SelectedDate.Value.ToShortDateString());
        }
    }
}
