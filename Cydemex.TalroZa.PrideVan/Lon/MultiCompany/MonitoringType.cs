/*
 * COM-visible choice between ImploymentRate (0) and NormalWorkingHours (1), used by the Worker and
 * Official settings.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true)]
    [Guid("C6E3E51B-C45F-4069-8896-B74F60FC33D0")]
	public enum MonitoringType
	{
		ImploymentRate,
		NormalWorkingHours
	}
}
