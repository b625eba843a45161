/*
 * Shows a paged table of people in a WPF grid. Each page rebuilds the grid from scratch with a
 * header row and up to 14 person rows, and every cell is a white, wrapping text block. Page 1
 * loads when the control is loaded, and other pages load when the pager raises its click event.
 * Each load also sets the pager's page count and current page. Personer must be set before
 * loading, and a cell's font size follows the grid's ActualHeight through a converter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Tidterminal.Common;
using Tidterminal.Controls;
using System.Diagnostics.CodeAnalysis;

namespace Tidterminal.Narvarotabla
{
    /// <summary>
    /// Interaction logic for Narvarolista.xaml
    /// </summary>

    public partial class Narvarolista : UserControl
    {
        /// <summary>
        /// Rows per page, and also the divisor for the page count.
        /// </summary>
        private const int PAGE_SIZE = 14;

        public IPersonEntity[] Personer { get; set; }

        public Narvarolista()
        {
            this.InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadPage(1);
        }

        private void pager_Personer_OnPagerClicked(object sender, PagerEventArgs e)
        {
            this.LoadPage(e.CurrentPage);
        }

        private void LoadPage(int pageNumber)
        {
            // With no list, the grid and pager keep whatever they showed before.
            if (this.Personer == null) return;

            // Both children and row definitions are cleared so that nothing from the previous page
            // remains.
            this.grid_Personer.Children.Clear();
            this.grid_Personer.RowDefinitions.Clear();
            int rowIndex = 0;

            //Add header row
            var rowDefinition = new RowDefinition();
            rowDefinition.Height = GridLength.Auto;
            this.grid_Personer.RowDefinitions.Add(rowDefinition); 

            // Header cells pass 10 to the font size converter, while person cells pass 9.
            SetRowData(grid_Personer, string.Empty, rowIndex, 0, 10);
            SetRowData(grid_Personer, "Namn", rowIndex, 1, 10);
            SetRowData(grid_Personer, "Aktivitet", rowIndex, 2, 10);
            SetRowData(grid_Personer, "Tid", rowIndex, 3, 10);

            rowIndex++;

            //Add personer
            var personerPage = Personer.Take(pageNumber * PAGE_SIZE).Skip((pageNumber - 1) * PAGE_SIZE);
            // The page is the first pageNumber*14 people minus the first (pageNumber-1)*14, so
            // with 20 people page 2 holds people 15 to 20.
            foreach (IPersonEntity person in personerPage)
            {
                rowDefinition = new RowDefinition();
                rowDefinition.Height = GridLength.Auto;
                this.grid_Personer.RowDefinitions.Add(rowDefinition); 

                SetRowData(grid_Personer, person.AnstNr, rowIndex, 0, 9);
                SetRowData(grid_Personer, person.Namn, rowIndex, 1, 9);
                SetRowData(grid_Personer, person.Aktivitet, rowIndex, 2, 9);
                SetRowData(grid_Personer, person.Tidpunkt, rowIndex, 3, 9);

                rowIndex++;
            }

            // Rounds up, so 29 people give 29/14 ≈ 2.07 and therefore 3 pages, while an empty
            // array gives 0.
            this.pager_Personer.NumberOfPages = Convert.ToInt32(Math.Ceiling(decimal.Divide(Personer.Length, PAGE_SIZE)));
            this.pager_Personer.CurrentPage = pageNumber;
        }

        private void SetRowData(Grid grid, string text, int row, int column, int fontSize)
        {
            // ElementName uses the grid's Name, and the size parameter reaches the converter as a
            // string.
            var fontSizeBinding = new Binding("ActualHeight");
            fontSizeBinding.ElementName = grid.Name;
            fontSizeBinding.Converter = new Common.FontSizeConverter();
            fontSizeBinding.ConverterParameter = fontSize.ToString();

            var textBlock = new TextBlock();
            textBlock.SetBinding(TextBlock.FontSizeProperty, fontSizeBinding);
            textBlock.Margin = new Thickness(3);
            textBlock.Text = text;
            textBlock.Foreground = Brushes.White;
            textBlock.TextWrapping = TextWrapping.Wrap;
            grid.Children.Add(textBlock);
            Grid.SetColumn(textBlock, column);
            Grid.SetRow(textBlock, row);
        }
    }
}
