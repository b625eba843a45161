/*
 * COM-visible contract for per-user password storage and a Windows account link; every
 * user-specific member is keyed by the same lopNrAnv integer, and SavePassword also takes an
 * authentication type and system.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Configuration.TalroZaWebbSettings;

namespace Cydemex.TalroZa.PrideVan.Application.Password
{
    [ComVisible(true)]
    [Guid("1A844711-98A8-4535-9016-F0D2ACD70E6C")]
    public interface IFoPassword
    {
        void SavePassword(string password, int lopNrAnv, Enums.EnumAuthenticationType authType, Enums.EnumAuthenticationSystem authSystem);
        bool HasPassword(int lopNrAnv);
        string GetWinUserSid(int lopNrAnv);
        void SaveWinUser(string sid, int lopNrAnv);
        void DeletePasswords(int lopNrAnv);
        int GetPasswordMinLength();
    }
}
