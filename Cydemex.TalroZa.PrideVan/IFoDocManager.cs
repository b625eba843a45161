/*
 * A COM-visible contract with four Inject operations that each take fileTemplateName and an
 * untyped replacementDictionary. They report success through an out bool rather than a return
 * value. SetupPrinterSettings takes no arguments.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

    using Cydemex.TalroZa.PrideVan.Enums;

    /// <summary>
    /// The Guid fixes the COM interface identifier, so changing it, or reordering members, breaks
    /// COM clients already built against this interface.
    /// </summary>
    [ComVisible(true), Guid("57B92F79-B1F2-4DB2-8021-CE1796B924A5")]
    public interface IFoDocManager
    {




        /// <summary>
        /// numberOfCopies defaults to 1. C# compiles that default into each call site, so changing
        /// it affects only recompiled callers.
        /// </summary>
        void InjectAndPrint(string fileTemplateName, object replacementDictionary, out bool result, short numberOfCopies = 1);






        void InjectAndPreview(string fileTemplateName, object replacementDictionary, out bool result);









        void InjectAndSave(string fileTemplateName, string filePath, string fileSpecific, string fileFormat, object replacementDictionary, out bool result);












        /// <summary>
        /// Nine parameters ending in the out result. Anstnr is a double while ftg and pID are int.
        /// </summary>
        void InjectAndEmail(string fileTemplateName, string fileFormat, object replacementDictionary, double Anstnr, int ftg, int pID, string subject, string message, out bool result);



        /// <summary>
        /// Skapar skrivarinställningarna som används då utskriften möjliggörs
        /// ska träffa rätt skrivare och ha rätt utseende
        /// </summary>
        void SetupPrinterSettings();
    }
}
