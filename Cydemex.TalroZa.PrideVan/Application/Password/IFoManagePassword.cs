/*
 * COM-visible contract for reading password policy values and saving the whole policy in one call.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Application.Password
{
    /// <summary>
    /// COM clients bind to this interface GUID, so changing it breaks existing callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("61CEA7E8-A2D0-41F4-BF75-4425FD32B6E1")]
    public interface IFoManagePassword
    {
        Enums.EnumProgramBehorighet GetProgramPermission();
        int GetPasswordMinLength();
        int GetPasswordMaxLength();
        int GetPasswordGalbemexMinLength();
        int GetPasswordComplexityLevel();
        int GetPasswordValidDays();
        void SavePasswordSettings(int passwordMinLength, int complexityLevel, bool usePasswordValidDays, int passwordValidDays, bool markForPasswordChange);
    }
}
