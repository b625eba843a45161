/*
 * COM-visible contract for mailing passwords and setting a new one.
 * SendPasswordForKlientAuthenticatedUser passes free message content, while
 * SendPasswordForWebbUser passes a url instead. SavePassword identifies its request by a Guid
 * ticket rather than a user number.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Application.Password
{
    /// <summary>
    /// Interface for less sensistve stuff regarding Password management
    /// </summary>
    [ComVisible(true)]
    [Guid("61CEA7E8-A2D9-41F4-BF75-4425FD32B05C")]
    public interface IFoResetPassword
    {
        bool TalroZaWebbUrlExist();

        void SendPasswordForKlientAuthenticatedUser(int userID, string userSignature, string fullName, string to, string subject, string userContent);

        void SendPasswordForWebbUser(int userID, string userSignature, string fullName, string to, string subject, string url);

        void SavePassword(string password, string confirmPassword, Guid ticket, int complexityLevel);

        int GetPasswordMinLength();

        int GetPasswordComplexityLevel();
    }
}
