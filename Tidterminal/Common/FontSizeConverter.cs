using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Tidterminal.Common
{
    /// <summary>
    /// Teckenstorlek efter skärmen: parametern är storleken på en skärm som är 480 punkter hög.
    /// Bindningen mot elementets höjd gör att storleken räknas om när fönstret ändras.
    /// </summary>
    public class FontSizeConverter : IValueConverter
    {
        private const double REFERENSHOJD = 480.0;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value is ignored. Parameter "10" on a 1080 high screen gives 10 * 1080 /
            // 480 = 22.5. A decimal parameter needs a comma under sv-SE.
            double originalstorlek = double.Parse((string)parameter, CultureInfo.CurrentCulture);
            return originalstorlek * SystemParameters.PrimaryScreenHeight / REFERENSHOJD;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
