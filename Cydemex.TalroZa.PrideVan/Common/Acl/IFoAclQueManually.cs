/*
 * Creates and deletes temporary per-user ACL entries; Dispose is declared directly, not via
 * IDisposable, so a using statement cannot take this type.
 */
using System;
using System.Data.SqlClient;
using Cydemex.TalroZa.PrideVan.Common.Remoting;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Common.Acl
{
    [ComVisible(true)]
    [Guid("9E79656D-C7D3-40C3-8D46-E5A2F7677537")]
    public interface IFoAclQueManually
    {
        void CreateTemporaryAclQueManuallyForUser(int lop_nr_anv, Guid connectionId);

        void DeleteTemporaryAclUser(int lopNrAnv);
        void Dispose();
    }
}
