/*
 * A status screen whose two texts are read and written straight through Message and Detaljer.
 * Close only raises the bubbling OnClose routed event; removing the panel is left to whatever
 * handles that event.
 */
using System.Windows;
using System.Windows.Controls;
using Tidterminal.Common.Interfaces;

namespace Tidterminal.Uppstart
{
    /// <summary>
    /// Statusskärmen vid uppstart och när tidterminalen inte kan användas (väntar på godkännande, offline).
    /// </summary>
    public partial class UppstartPanel : UserControl, IClosable
    {
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UppstartPanel));

        public UppstartPanel()
        {
            InitializeComponent();
        }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        public string Message
        {
            get { return tb_Message.Text; }
            set { tb_Message.Text = value; }
        }

        public string Detaljer
        {
            get { return tb_Detaljer.Text; }
            set { tb_Detaljer.Text = value; }
        }

        public void Close()
        {
            RaiseEvent(new RoutedEventArgs(OnCloseEvent));
        }
    }
}
