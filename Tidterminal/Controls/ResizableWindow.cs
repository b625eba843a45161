using System.Windows;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Tidterminalens fönster. Knapparna och texterna skalas efter dess höjd; bakgrunden kommer från temat.
    /// </summary>
    public class ResizableWindow : Window
    {
        public ResizableWindow()
        {
            Title = "Tidterminal";
            MinWidth = 640;
            MinHeight = 480;
            // A resource reference lets the background follow a theme change made at runtime.
            SetResourceReference(BackgroundProperty, "bakgrundBrush");
        }
    }
}
