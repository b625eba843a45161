/*
 * Declares a COM-visible contract for file-extension checks and for validating a SQL command's
 * collation in debug mode.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Cydemex validator helper
    [ComVisible(true)]
    [Guid("640F1ED4-7C0A-4545-9A1D-8984F885FE27")]
    public interface IFoCydemexHelperValidator
    {
        string FileExtensionsToReject();
        void ValidateCollationInDebugMode(string sqlCommand);
        bool ValidateFileExtension(string fileName);
    }
}
