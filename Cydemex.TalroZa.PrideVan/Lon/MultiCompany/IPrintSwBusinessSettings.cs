/*
 * Exposes to COM, under a fixed GUID, the settings for one year: a MonitoringType for Worker and
 * another for Official, plus normal working hours.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("0533C0A4-2411-4195-91D6-9F35F1FD748D")]
	public interface IPrintSwBusinessSettings
	{
		int Year { get; set; }
        MonitoringType Worker { get; set; }
        MonitoringType Official { get; set; }
        int NormalWorkingHours { get; set; }
        /// <summary>
        /// SendToPrinter has only a getter, so COM clients can read it but cannot set it through
        /// this interface.
        /// </summary>
        bool SendToPrinter { get; }
	}
}
