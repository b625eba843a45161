/*
 * Wraps a button whose text size follows the button's actual height through a binding built in
 * code. It keeps the control's minimum width equal to the button's height and raises the inner
 * button's clicks again as Click, with this control as sender.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Diagnostics.CodeAnalysis;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Interaction logic for SimpelButton.xaml
    /// </summary>
    public partial class SimpleButton : UserControl
    {
        /// <summary>
        /// Values arriving through this property, for example from a binding, are copied to the
        /// TextBlock by TextPropertyChanged. The Text property below writes the TextBlock directly
        /// and leaves this property unchanged.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SimpleButton),
                                        new FrameworkPropertyMetadata((string)null,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            new PropertyChangedCallback(TextPropertyChanged)));

        public delegate void ClickDelegate(SimpleButton sender);        
        public event ClickDelegate Click;

        private double m_OriginalFontSize = 10.0;

        public SimpleButton()
        {
            InitializeComponent();
            ContainedButton.SizeChanged += new SizeChangedEventHandler(ContainedButton_SizeChanged);
            ContainedButton.Click += new RoutedEventHandler(ContainedButton_Click);
            TextBlock.SetBinding(TextBlock.FontSizeProperty, this.CreateSizeBinding());
        }

        /// <summary>
        /// Listens to the inner button rather than this control, so a button 40 high gives MinWidth
        /// 40.
        /// </summary>
        void ContainedButton_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.PreviousSize.Height != e.NewSize.Height)
                this.MinWidth = e.NewSize.Height;
        }

        void ContainedButton_Click(object sender, RoutedEventArgs e)
        {
            if (Click != null)
                Click(this);
        }

        private static void TextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as SimpleButton).TextBlock.Text = (string)sender.GetValue(TextProperty);
        }

        public TextWrapping TextWrapping
        {
            get { return TextBlock.TextWrapping; }
            set { TextBlock.TextWrapping = value; }
        }

        public string Text
        {
            get { return TextBlock.Text; }
            set { TextBlock.Text = value; }
        }

        public Thickness TextMargin
        {
            get { return TextBlock.Margin; }
            set { TextBlock.Margin = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return TextBlock.TextAlignment; }
            set { TextBlock.TextAlignment = value; }
        }

        /// <summary>
        /// A changed value rebuilds the binding, because the converter parameter is fixed when the
        /// binding is created; SetBinding replaces the old one.
        /// </summary>
        public double OriginalFontSize
        {
            get
            {
                return m_OriginalFontSize;
            }
            set
            {
                if (m_OriginalFontSize != value)
                {
                    m_OriginalFontSize = value;
                    TextBlock.SetBinding(TextBlock.FontSizeProperty, this.CreateSizeBinding());
                }
            }
        }

        /// <summary>
        /// The source is the ActualHeight of the inner button, found by its XAML name, and the
        /// parameter is the font size formatted with the current culture.
        /// </summary>
        private Binding CreateSizeBinding()
        {
            return new Binding()
            {
                Path = new PropertyPath(Button.ActualHeightProperty),
                ElementName = this.ContainedButton.Name,
                Converter = new Common.FontSizeConverter(),
                ConverterParameter = this.m_OriginalFontSize.ToString()
            };
        }
    }
}
