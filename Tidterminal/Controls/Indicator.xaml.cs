/*
 * Shows availability as the fill colour of the Lampa shape: lime green for Online, gold for
 * OfflineAvailable and red otherwise. The field starts as OfflineUnavailable, but the lamp is only
 * coloured when the property is assigned, so until then it keeps its XAML fill.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace Tidterminal.Controls
{
    /// <summary>
    /// Visar om tidterminalen är online (grön), offline med cache (gul) eller offline utan stämplingar (röd).
    /// </summary>
    public partial class Indicator : UserControl
    {
        public enum AvailabilityEnum
        {
            Online,
            OfflineAvailable,
            OfflineUnavailable
        }

        private AvailabilityEnum m_Availability = AvailabilityEnum.OfflineUnavailable;

        public Indicator()
        {
            InitializeComponent();
        }

        public AvailabilityEnum Availability
        {
            get { return m_Availability; }
            set
            {
                m_Availability = value;
                switch (value)
                {
                    case AvailabilityEnum.Online:
                        Lampa.Fill = Brushes.LimeGreen;
                        break;
                    case AvailabilityEnum.OfflineAvailable:
                        Lampa.Fill = Brushes.Gold;
                        break;
                    // Any value other than the first two, including values without a name in the
                    // enum, gives red.
                    default:
                        Lampa.Fill = Brushes.Red;
                        break;
                }
            }
        }
    }
}
