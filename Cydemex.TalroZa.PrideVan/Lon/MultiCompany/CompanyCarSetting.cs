/*
 * COM-visible choice of two values: CompanyCarLatest as 0 and CompanyCarLongest as 1.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("BDAEE3FB-700C-4356-8C18-77B293F55637")]
    public enum CompanyCarSetting
    {
        CompanyCarLatest = 0,
        CompanyCarLongest,
    }
}
