/*
 * Declares a COM-visible contract for paired string encryption and decryption methods, plus checks
 * of a password against a ciphered value and of internal-domain authorization.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Agdas behov för CS för kryptering, kontroll av lösenord och behöriget domän
    [ComVisible(true)]
    [Guid("0CC23603-2605-441C-916E-8687EE560DA9")]
    public interface IFoCydemexHelperSecurity
    {
        bool CheckIsAuthorizedInInternalDomains();
        string DeCrypt(string value);
        string DeCryptWithPassWord(string value, string PassWord);
        string EnCrypt(string value);
        /// <summary>
        /// The _2 pair takes an ICydemexStateLegacy in addition to the value.
        /// </summary>
        string EnCrypt_2(string value, ICydemexStateLegacy cydemexState);
        string DeCrypt_2(string value, ICydemexStateLegacy cydemexState);
        string EnCryptWithPassWord(string value, string PassWord);
        bool ValidatePassWord(string CipheredPassWord, string PassWord);
    }
}
