using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Kontroll av nytt lösenord med ev komplexitetskrav enligt beskrivningen av parametrarna för lösenord på konfig sidorna.
    /// Parametrarna ska finnas tillgängliga för alla aktiva projektdatorer enligt följande:
    /// 
    ///   ARouter_V2-8061/P_PASSWORD_COMPLEXITY
    ///   ARouter_V2-8061/P_PASSWORD_MIN_LENGTH
    /// </summary>
    [ComVisible(true)]
    [Guid("7661F276-F18B-40B9-861D-988742FD80EC")]
    public interface IFoBytLosenord
    {

        /// <summary>
        /// Minimum length and complexity come from the parameters named in the interface summary.
        /// </summary>
        void BytLosenord(string NyttLosenord, string BekraftatLosenord);
        void EvalueraLosenord();
        /// <summary>
        /// COM has no overloading, so COM clients see this overload under a decorated name.
        /// </summary>
        void EvalueraLosenord(string newPassword, EnumCydemexSystem cydemexSystem);
        string GeneratePassword();
        Object SattInloggningsInfo(Object Info, EnumCydemexSystem cydemexSystem);
        Object SparaInloggningsInfo(Object Info, EnumCydemexSystem cydemexSystem);
        Object vmFonsterData();
        /// <summary>
        /// These two properties expose the length and complexity parameters named in the summary.
        /// </summary>
        int PasswordMinLength { get; }
        int PasswordComplexityLevel { get; }

    }
}
