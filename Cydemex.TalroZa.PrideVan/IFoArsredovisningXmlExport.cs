/*
 * Declares a COM-visible contract, fixed by its Guid, with read-write Info and Data strings and a
 * CreateXMLFile taking a full file path and an int year.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("ECD47F9A-A87A-45BC-B57D-081A1388414B")]
    public interface IFoArsredovisningXmlExport
    {
        string Info { get; set; }
        string Data { get; set; }
        void CreateXMLFile(string FilePathAndName, int year);
    }
}
