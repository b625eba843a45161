/*
 * COM-visible contract with one sync call that takes a system role and returns an int.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("EBCB0B09-BCC1-4DE4-A42E-0C695A95E5D3")]
    public interface IFoExportACL
    {
        int GALBEMEX_NET_SYNCH(string systemRole);
    }
}
