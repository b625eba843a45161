/*
 * Declares a COM-visible contract, identified by its Guid, with three read-only int settings, two
 * evaluation methods that return nothing and two parameterless password generators.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Agdas behov för hantering av användares lösenord
    [ComVisible(true)]
    [Guid("D719F9BA-D9DD-490a-9B22-D0D950F3048F")]
    public interface IFoAnvandarHantering
    {
        int GlobalLosenordGiltighetsTid { get; }
        int PasswordMinLength { get; }
        int PasswordComplexityLevel{ get;}
        void EvalueraAnvandarnamn(string anvandarnamn);        
        void EvalueraLosenord(string signatur, string newpassword, int complexityLevel);        
        string GeneratePassword();        
        string GenerateStrongPassword();
    }
}
