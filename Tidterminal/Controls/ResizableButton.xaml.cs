/*
 * Wraps a button whose height follows an enclosing ResizableWindow and whose text size follows the
 * button's own height, through bindings built in code. The control's SizeChanged handler scales
 * the minimum width and margin from the height. Clicks on the inner button are raised again as
 * Click, with this control as sender.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Diagnostics.CodeAnalysis;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Interaction logic for ResizableButton.xaml
    /// </summary>
    public partial class ResizableButton : UserControl
    {
        /// <summary>
        /// Values arriving through this property, for example from a binding, are copied to the
        /// TextBlock by TextPropertyChanged. The CLR Text property below bypasses this property and
        /// does not update it.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ResizableButton),
                                        new FrameworkPropertyMetadata((string)null,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            new PropertyChangedCallback(TextPropertyChanged)));

        public delegate void ClickDelegate(ResizableButton sender);
        public event ClickDelegate Click;

        /// <summary>
        /// Passed as the font-size converter's parameter, formatted with the current culture; it is
        /// read only when a binding is built.
        /// </summary>
        private double m_OriginalFontSize = 10.0;


        public ResizableButton()
        {
            InitializeComponent();
            ContainedButton.Click += new RoutedEventHandler(ContainedButton_Click);
            this.SizeChanged += new SizeChangedEventHandler(ResizableButton_SizeChanged);
            ContainedButton.SetBinding(Button.HeightProperty, CreateHeightBinding());
            TextBlock.SetBinding(TextBlock.FontSizeProperty, this.CreateSizeBinding());
        }


        /// <summary>
        /// Acts only when the height changes: a height of 70 gives MinWidth 140 and a margin of 10
        /// on each side.
        /// </summary>
        void ResizableButton_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.PreviousSize.Height != e.NewSize.Height)
            {
                this.MinWidth = e.NewSize.Height * 2;
                this.Margin = new Thickness(e.NewSize.Height / 7);
            }
        }

        void ContainedButton_Click(object sender, RoutedEventArgs e)
        {
            if (Click != null)
                Click(this);
        }
        static void TextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as ResizableButton).TextBlock.Text = (string)sender.GetValue(TextProperty);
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

        public double OriginalFontSize
        {
            get
            {
                return m_OriginalFontSize;
            }
            set
            {
                // The parameter is fixed when the binding is created, so a new value needs a new
                // binding; SetBinding replaces the old one.
                if (m_OriginalFontSize != value)
                {
                    m_OriginalFontSize = value;
                    TextBlock.SetBinding(TextBlock.FontSizeProperty, this.CreateSizeBinding());
                }
            }
        }

        private Binding CreateSizeBinding()
        {
            Binding fs = new Binding("ActualHeight");
            // The source is found by name, so the inner button must keep its XAML name.
            fs.ElementName = this.ContainedButton.Name;
            fs.Converter = new Common.FontSizeConverter();
            fs.ConverterParameter = this.m_OriginalFontSize.ToString();
            return fs;
        }

        /// <summary>
        /// Button height comes from the nearest ancestor of type ResizableWindow, passed through
        /// PercentageConverter with the parameter "7".
        /// </summary>
        private Binding CreateHeightBinding()
        {
            Binding heightBinding = new Binding("ActualHeight");
            heightBinding.Converter = new Common.PercentageConverter(); 
            heightBinding.ConverterParameter = (7.0).ToString();
            heightBinding.RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor);
            heightBinding.RelativeSource.AncestorType = typeof(ResizableWindow);
            heightBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            return heightBinding;
        }
    }
}
