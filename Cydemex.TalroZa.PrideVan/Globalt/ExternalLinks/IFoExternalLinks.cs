/*
 * COM-visible; connects a program profile to an external link group and returns the current user's
 * link group as a DataTable.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.ExternalLinks
{
    [Guid("2E0849EC-B7A0-4880-875B-3F07BDCBC7B3"), ComVisible(true)]
    public interface IFoExternalLinks
    {
        void ConnectExternalLinksToUserProfile(int programProfileId, int snExternalLinkGroup);
        DataTable GetLinkGroupCurrentUser();
    }
}
