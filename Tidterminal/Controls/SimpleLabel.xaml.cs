/*
 * Shows text whose font size and line height both follow the TextBlock's own actual height, each
 * through a FontSizeConverter binding with its own parameter. The font-size and line-spacing
 * setters store the new parameter, clear the old binding and build a new one. The text, alignment,
 * wrapping and brush properties pass straight through to the TextBlock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Interaction logic for SimpleLabel.xaml
    /// </summary>
    public partial class SimpleLabel : UserControl
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SimpleLabel),
                                        new FrameworkPropertyMetadata((string)null,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            new PropertyChangedCallback(TextPropertyChanged)));

        /// <summary>
        /// Converter parameters for the font-size and line-height bindings; they are read only when
        /// a binding is built.
        /// </summary>
        private double m_OriginalFontSize   = 10.0;
        private double m_OriginalLineSpacing = 12.0;

        public SimpleLabel()
        {
            InitializeComponent();
            this.CreateLineSpacingBinding();
            this.CreateSizeBinding();
        }

        /// <summary>
        /// Unlike in the button controls, this callback assigns the Text property, which writes
        /// TextBlock.Text.
        /// </summary>
        private static void TextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as SimpleLabel).Text = (string)sender.GetValue(TextProperty);
        }

        /// <summary>
        /// Reads and writes the TextBlock's brush, not the UserControl's own Foreground.
        /// </summary>
        public Brush Foreground
        {
            get { return TextBlock.Foreground; }
            set { TextBlock.Foreground = value; }
        }

        /// <summary>
        /// The getter returns the stored parameter, not the TextBlock's current LineHeight. Each
        /// set rebuilds the binding, even when the value is unchanged.
        /// </summary>
        public double LineSpacing
        {
            get
            {
                return m_OriginalLineSpacing;
            }
            set
            {
                m_OriginalLineSpacing = value;
                BindingOperations.ClearBinding(TextBlock, TextBlock.LineHeightProperty);
                this.CreateLineSpacingBinding();
            }
        }

        public string Text
        {
            get { return TextBlock.Text; }
            set { TextBlock.Text = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return TextBlock.TextAlignment; }
            set { TextBlock.TextAlignment = value; }
        }

        public TextWrapping TextWrapping
        {
            get { return TextBlock.TextWrapping; }
            set { TextBlock.TextWrapping = value; }
        }

        public double OriginalFontSize
        {
            get
            {
                return m_OriginalFontSize;
            }
            set
            {
                m_OriginalFontSize = value;
                BindingOperations.ClearBinding(TextBlock, TextBlock.FontSizeProperty);
                this.CreateSizeBinding();
            }
        }

        private void CreateSizeBinding()
        {
            Binding fs = new Binding("ActualHeight");
            fs.ElementName = TextBlock.Name;
            fs.Converter = new Common.FontSizeConverter();
            fs.ConverterParameter = this.m_OriginalFontSize.ToString();
            TextBlock.SetBinding(TextBlock.FontSizeProperty, fs);
        }

        /// <summary>
        /// Uses the same source as CreateSizeBinding, but the result goes to LineHeight, with the
        /// line-spacing parameter formatted with the current culture.
        /// </summary>
        private void CreateLineSpacingBinding()
        {
            Binding fs = new Binding("ActualHeight");
            fs.ElementName = TextBlock.Name;
            fs.Converter = new Common.FontSizeConverter();
            fs.ConverterParameter = this.m_OriginalLineSpacing.ToString();
            TextBlock.SetBinding(TextBlock.LineHeightProperty, fs);
        }
    }
}
