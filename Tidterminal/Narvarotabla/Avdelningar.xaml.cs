/*
 * Shows the departments in Avdelningresultat as pages of 16 radio buttons, with a pager to move
 * between pages. Avdelningresultat has to be set before the control loads, because LoadPage does
 * nothing while it is null. Checking a button passes its department to ParentControl, which then
 * updates its selected profile's name and its displayed text.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using Tidterminal.Common;
using System;

namespace Tidterminal.Narvarotabla
{
    public partial class Avdelningar
    {
        private const int PAGE_SIZE = 16;

        public IAvdelningEntity[] Avdelningresultat { get; set; }

        public NarvarotablaAvdelning ParentControl { get; set; }

        public Avdelningar()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadPage(1);
        }

        private void pager_Avdelning_OnPagerClicked(object sender, Controls.PagerEventArgs e)
        {
            LoadPage(e.CurrentPage);
        }

        private void radioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (ParentControl != null)
            {
                ParentControl.ValdAvdelning = (sender as RadioButton).Tag as AvdelningEntity;
                // When the selected profile has no ID, its name is rebuilt from the chosen
                // department's company name followed by "Alla personer".
                if (!ParentControl.ValdProfil.ID.HasValue)
                {
                    ParentControl.ValdProfil.Namn = ParentControl.ValdAvdelning.Foretagsnamn + ", " + "Alla personer";
                }
                ParentControl.VisaValdAvdelningText();
            }
        }

        private void LoadPage(int pageNumber)
        {
            if (Avdelningresultat == null)
            {
                return;
            }

            list_Avdelningar.Children.Clear();
            // Take then Skip picks one page: for page 2, it takes the first 32 items and skips 16,
            // leaving items 17 to 32. The last page may hold fewer than 16.
            foreach (var item in Avdelningresultat.Take(pageNumber * PAGE_SIZE).Skip((pageNumber - 1) * PAGE_SIZE))
            {
                // Each button's font size follows the list panel's ActualHeight through
                // FontSizeConverter, with "10" as the converter parameter.
                var binding = new Binding("ActualHeight")
                                  {
                                      ElementName = list_Avdelningar.Name,
                                      Converter = new Common.FontSizeConverter(),
                                      ConverterParameter = "10"
                                  };
                var button = new RadioButton();
                button.SetBinding(Control.FontSizeProperty, binding);
                button.Tag = item;
                button.Content = "(" + item.AntalPersoner + ") " + item.Namn;
                button.Foreground = Brushes.White;
                // Every button shares one group name, so checking one unchecks the others, even
                // across page reloads.
                button.GroupName = "grupp";
                button.Checked += new RoutedEventHandler(radioButton_Checked);
                list_Avdelningar.Children.Add(button);
            }

            // The decimal cast keeps the fraction so that Ceiling can round up: 35 items give
            // 35/16 = 2.1875, which becomes 3 pages. An empty array gives 0 pages.
            this.pager_Avdelning.NumberOfPages =
                Convert.ToInt32(Math.Ceiling(Avdelningresultat.Length / (decimal)PAGE_SIZE));
            pager_Avdelning.CurrentPage = pageNumber;
        }
    }
}
