/*
 * Code-behind for a WPF keypad control that turns button clicks into three public events. A digit
 * click sends the clicked button's content as an int in NumpadDigitEventArgs, while erase and
 * abort clicks send empty event args. An event with no subscribers is skipped by the
 * null-conditional invoke.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Tidterminal.Controls
{
    public enum NumpadButtonType
    {
        Digit,
        Control
    }

    public delegate void NumpadDigitEventHandler(object sender, NumpadDigitEventArgs e);

    /// <summary>
    /// Sifferknappsatsen: siffrorna 0-9, Sudda och Avbryt.
    /// </summary>
    public partial class Numpad : UserControl
    {
        public event NumpadDigitEventHandler OnDigitClicked;
        public event EventHandler OnEraseClicked;
        public event EventHandler OnAbortClicked;

        public Numpad()
        {
            InitializeComponent();
        }

        private void Digit_Click(object sender, RoutedEventArgs e)
        {
            // The button content is converted to an int, so content "7" gives 7, and non-numeric
            // text makes Convert throw a FormatException.
            OnDigitClicked?.Invoke(this, new NumpadDigitEventArgs(Convert.ToInt32(((Button)sender).Content)));
        }

        private void Erase_Click(object sender, RoutedEventArgs e)
        {
            OnEraseClicked?.Invoke(this, EventArgs.Empty);
        }

        private void Abort_Click(object sender, RoutedEventArgs e)
        {
            OnAbortClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
