using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Anger hur inloggning sker. Hur kan en vara
    /// - TalroZa
    /// - Windows
    /// </summary>
    [ComVisible(true)]
    public enum EnumAuthenticationLoginType
    {
        /// <summary>
        /// Ingen typ är angiven
        /// </summary>
        UnKnown,

        /// <summary>
        /// Inloggning sker med Agdas egen mechanism
        /// </summary>
        TalroZa,

        /// <summary>
        /// Använder Windowsinloggning
        /// </summary>
        Windows,

        /// <summary>
        /// Implicit values continue after Windows: SSO is 3 and ResetPwd is 4.
        /// </summary>
        SSO,

        ResetPwd
    }
}
