/*
 * Lets the user pick one code from a set of entities shown as buttons in a uniform grid, sorted by
 * name. On load the entries are sorted and one button is added per grid cell until the entries or
 * the cells run out. Clicking a code stores its ID in OrsakskodID; pressing abort sets
 * DialogResult to false. Both raise the bubbling OnClose event, which the host handles to close
 * the panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using System.ComponentModel;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Collections.Generic;

namespace Tidterminal.Registreringskod
{
    public partial class ValOrsakskodPanel : UserControl, IUIClosable
    {
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValOrsakskodPanel));
        IOrsakskodEntity[] m_Orsakskoder;
        private int m_OrsakskodID = -1;

        public bool? DialogResult { get; private set; }

        private ValOrsakskodPanel()
        {
            InitializeComponent();
            // Passing true makes the handler run even when the abort button marks
            // MouseLeftButtonDown as handled itself.
            AbortButton.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(Abort_LeftMouseButtonDown), true);

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Width = Double.NaN;
                Height = Double.NaN;
            }
        }

        public ValOrsakskodPanel(Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder.IOrsakskodEntity[] orsakskoder)
            : this()
        {
            Orsakskoder = orsakskoder;
        }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        public int OrsakskodID
        {
            get { return m_OrsakskodID; }
        }

        /// <summary>
        /// The array is kept as given; UserControl_Loaded sorts a copy.
        /// </summary>
        public IOrsakskodEntity[] Orsakskoder
        {
            get { return m_Orsakskoder; }
            private set { m_Orsakskoder = value; }
        }

        private void Abort_LeftMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        public void Close()
        {
            RaiseCloseEvent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            List<IOrsakskodEntity> orsakskoder = new List<IOrsakskodEntity>();
            orsakskoder.AddRange(Orsakskoder);
            // Compares the names ignoring case, so "abc" and "ABC" sort as equal.
            orsakskoder.Sort(delegate(IOrsakskodEntity orsakskod1, IOrsakskodEntity orsakskod2)
            {
                return String.Compare(orsakskod1.Namn, orsakskod2.Namn, true);
            });
            // At most Columns * Rows buttons are made, so entries beyond that are not shown; if
            // either count is 0, no buttons are added. UniformGrid places children in the order
            // they are added, so the column-then-row order of these loops does not change where a
            // button ends up.
            for (int i = 0; i < OrsakskoderUniformGrid.Columns; i++)
                for (int j = 0; j < OrsakskoderUniformGrid.Rows; j++)
                {
                    IOrsakskodEntity current = null;
                    // Takes the first remaining entry each time; once the list is empty the break
                    // ends the inner loop, and every later pass of the outer loop ends at once.
                    if (orsakskoder.Count > 0)
                        current = orsakskoder[0];
                    else
                        break;
                    orsakskoder.Remove(current);

                    SimpleButton orsakskodButton = new SimpleButton();
                    orsakskodButton.Text = current.Namn;
                    orsakskodButton.Tag = current.ID;
                    orsakskodButton.TextAlignment = TextAlignment.Left;
                    orsakskodButton.Margin = new Thickness(4, 4, 4, 4);
                    orsakskodButton.Click += new SimpleButton.ClickDelegate(OrsakskodButton_Click);
                    OrsakskoderUniformGrid.Children.Add(orsakskodButton);
                }
        }

        private void OrsakskodButton_Click(SimpleButton sender)
        {
            // Only the ID is set here; DialogResult keeps its value, which stays null unless abort
            // was pressed.
            m_OrsakskodID = Convert.ToInt32(sender.Tag);
            Close();
        }

        private void RaiseCloseEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(newEventArgs);
        }
    }
}
