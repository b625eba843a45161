/*
 * Declares a COM-visible contract whose members mostly take an integer application id, plus URL
 * handling, a ClientToWebUserInfo query and turning an encrypted string into an Int32 pid.
 */
#region using

using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Structs;

#endregion

namespace Cydemex.TalroZa.PrideVan.Application.ClientToWeb
{
    [Guid("3A115626-70D7-4E3C-99A3-8F367E91F99F")]
    [ComVisible(true)]
    public interface IFoClientToWeb
    {
        string NoAccess { get; }

        bool HasLicense(int Appl_ID);

        bool HasAcces(int applId);

        int GetWebsiteId(int applId);

        void CopyWebUrl(int applId);

        string GetCVWebUrl();

        void TransferToUrl(string url, int pid);

        ClientToWebUserInfo UserInfo();

        Int32 DecryptPid(String encryptedPid);
    }
}
