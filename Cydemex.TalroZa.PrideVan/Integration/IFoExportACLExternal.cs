/*
 * COM-visible set of sync calls keyed by system role or type, some scoped to a company Id. Each
 * call returns an int.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("869F66FA-6C3D-4605-BE90-CE111C432B63")]
    public interface IFoExportACLExternal
    {
        int GALBEMEX_NET_SYNCH_DELETE_MISSING_RECORDS(string type);
        int GALBEMEX_NET_SYNCH(string systemRole);
        int GALBEMEX_NET_SYNCH_LICENSE_EXISTS(string systemRole);
        /// <summary>
        /// Here systemRole comes before companyId, while GALBEMEX_NET_SYNCH_COMPANY takes companyId
        /// first.
        /// </summary>
        int GALBEMEX_NET_SYNCH_ACTIVATED(string systemRole, int companyId);
        int GALBEMEX_NET_SYNCH_COMPANY(int companyId, string systemRole);
    }
}
