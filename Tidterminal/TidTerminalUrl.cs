using System.Windows;
using System.Windows.Controls;

namespace Tidterminal
{
    /// <summary>
    /// Frågar efter serverns adress när den inte finns i argument, konfiguration eller register.
    /// </summary>
    public static class TidTerminalUrl
    {
        /// <summary>
        /// Visar en dialog med ett textfält.
        /// </summary>
        /// <returns>Den inskrivna texten, eller en tom sträng om dialogen avbröts.</returns>
        public static string Prompt(string text, string caption, string defaultValue)
        {
            TextBox textBox = new TextBox { Text = defaultValue, Margin = new Thickness(0, 8, 0, 8), MinWidth = 400 };
            // IsDefault lets Enter act as OK. There is no cancel button, so closing the window is
            // the only way to cancel, and that yields an empty string.
            Button okButton = new Button { Content = "OK", IsDefault = true, Width = 80, HorizontalAlignment = HorizontalAlignment.Right };
            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = text });
            panel.Children.Add(textBox);
            panel.Children.Add(okButton);

            Window dialog = new Window
            {
                Title = caption,
                Content = panel,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Topmost = true
            };
            // Setting DialogResult closes the window and makes ShowDialog return true.
            okButton.Click += (sender, e) => dialog.DialogResult = true;
            // Focus only takes effect once the window is shown. SelectAll lets typing replace the
            // default value.
            dialog.Loaded += (sender, e) => { textBox.Focus(); textBox.SelectAll(); };

            return dialog.ShowDialog() == true ? textBox.Text.Trim() : string.Empty;
        }
    }
}
