using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Tidterminal.Common
{
    /// <summary>
    /// Parametern i procent av värdet, t.ex. en knapps höjd som 7 procent av fönstrets höjd.
    /// </summary>
    public class PercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a boxed double. Value 400 with "2" gives 8. A decimal parameter uses
            // the current culture's separator.
            double storlek = (double)value * double.Parse((string)parameter, CultureInfo.CurrentCulture) / 100.0;
            // ColumnDefinition.Width needs a GridLength, here in pixels.
            if (targetType == typeof(GridLength))
            {
                return new GridLength(storlek);
            }
            return storlek;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
