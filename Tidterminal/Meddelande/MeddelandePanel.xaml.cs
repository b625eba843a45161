/*
 * Shows a message with an optional icon and a chosen set of buttons, and reports which button was
 * pressed. The constructor stores the text and button set and picks the icon; the buttons and text
 * are only put on screen when the control loads. Clicking a button stores its result in Result and
 * raises the bubbling OnClose routed event. The panel does not remove itself, so whatever hosts it
 * must handle OnClose and read Result.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;
using System.ComponentModel;

namespace Tidterminal.Meddelande
{
    public partial class MeddelandePanel : UserControl, IUIClosable
    {
        /// <summary>
        /// Bubbles, so a host can listen for OnClose on any ancestor element instead of on the
        /// panel itself.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MeddelandePanel));

        public bool? DialogResult { get; private set; }

        /// <summary>
        /// Keeps its default MessageBoxResult.None until a button is clicked.
        /// </summary>
        public MessageBoxResult Result { get; private set; }

        public string Message { get; private set; }

        public MeddelandePanel(string messageText, MessageBoxButton buttons)
            : this(messageText, buttons, MessageBoxImage.None)
        {
        }

        public MeddelandePanel(string messageText, MessageBoxButton buttons, MessageBoxImage image)
            : base()
        {
            InitializeComponent();

            Buttons = buttons;
            Message = messageText;

            // Error and Stop share Hand's value, Warning shares Exclamation's, and Information
            // shares Asterisk's, so they match these cases too; Question and None leave the icon's
            // background as the XAML sets it.
            switch (image)
            {
                case MessageBoxImage.Hand:
                    MessageBoxIcon.SetResourceReference(Canvas.BackgroundProperty, "dialogsymbol_felBrush");
                    break;
                case MessageBoxImage.Exclamation:
                    MessageBoxIcon.SetResourceReference(Canvas.BackgroundProperty, "dialogsymbol_varningBrush");
                    break;
                case MessageBoxImage.Asterisk:
                    MessageBoxIcon.SetResourceReference(Canvas.BackgroundProperty, "dialogsymbol_infoBrush");
                    break;
            }

            // NaN width and height let the panel size to its content at run time; the designer
            // keeps its fixed size.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Width = Double.NaN;
                Height = Double.NaN;
            }

        }

        /// <summary>
        /// Read only in UserControl_Loaded, so changing it after construction still takes effect if
        /// done before the control loads.
        /// </summary>
        public MessageBoxButton Buttons { get; set; }

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        /// <summary>
        /// Only raises OnClose; removing the panel from view is up to the handler.
        /// </summary>
        public void Close()
        {
            RaiseCloseEvent();
        }

        private void RaiseCloseEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnCloseEvent);
            RaiseEvent(newEventArgs);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The list order sets the order in which the buttons are added to the grid, e.g.
            // YesNoCancel gives JA, NEJ, AVBRYT.
            switch (Buttons)
            {
                case MessageBoxButton.OK:
                    AddButtons(new List<MessageBoxResult>() { MessageBoxResult.OK });
                    break;
                case MessageBoxButton.OKCancel:
                    AddButtons(new List<MessageBoxResult>() { MessageBoxResult.OK, MessageBoxResult.Cancel });
                    break;
                case MessageBoxButton.YesNo:
                    AddButtons(new List<MessageBoxResult>() { MessageBoxResult.Yes, MessageBoxResult.No });
                    break;
                case MessageBoxButton.YesNoCancel:
                    AddButtons(new List<MessageBoxResult>() { MessageBoxResult.Yes, MessageBoxResult.No, MessageBoxResult.Cancel });
                    break;
            }

            // Set here rather than in the constructor, so the text appears together with the
            // buttons at load time.
            MessageText.Text = Message;
        }

        private void AddButtons(List<MessageBoxResult> buttons)
        {
            foreach (MessageBoxResult result in buttons)
            {
                AddButton(result);
            }
        }

        private void AddButton(MessageBoxResult result)
        {
            // Results other than the four below, such as None, get a button with empty text;
            // UserControl_Loaded never passes them.
            string text = string.Empty;
            switch (result)
            {
                case MessageBoxResult.Cancel:
                    text = "AVBRYT";
                    break;
                case MessageBoxResult.No:
                    text = "NEJ";
                    break;
                case MessageBoxResult.OK:
                    text = "OK";
                    break;
                case MessageBoxResult.Yes:
                    text = "JA";
                    break;
            }

            ResizableButton btn = new ResizableButton();
            btn.Text = text;
            // The result is stored on the button itself so that one shared click handler can tell
            // the buttons apart.
            btn.Tag = result;
            btn.Margin = new Thickness(5);

            btn.Click += new ResizableButton.ClickDelegate(btn_Click);
            ButtonUniformGrid.Children.Add(btn);
        }

        private void btn_Click(ResizableButton sender)
        {
            // Reads back the MessageBoxResult that AddButton put in Tag, then closes.
            Result = (MessageBoxResult)sender.Tag;
            Close();
        }

    }
}
