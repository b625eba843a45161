using System;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace Cydemex.TalroZa.PrideVan.Common.Helper
{
    /// <summary>
    /// Exposed to COM under a fixed GUID, so keep the GUID and the property order unchanged. Usr
    /// and Pwd are readable and writable strings through COM, like every other property here,
    /// including the file paths and startup parameters.
    /// </summary>
    [ComVisible(true)]
    [Guid("48F9593D-0AEE-4B62-8DAA-E8998ED5A5E5")]
    public interface ICydemexAdminAlias
    {
        /// <summary>
        /// Aliasnamnet som brukas för att ansluta
        /// </summary>
        string Alias { get; set; }

        /// <summary>
        /// Databasnamnet för Aliaset. Läses frßn XML
        /// </summary>
        string Database { get; set; }

        /// <summary>
        /// Anv‰ndare som ska s‰ttas
        /// </summary>
        string Usr { get; set; }

        /// <summary>
        /// Lˆsenord som ska s‰ttas
        /// </summary>
        string Pwd { get; set; }

        /// <summary>
        /// Guidet som ska s‰ttas (XML-fˆrvaltning)
        /// </summary>
        string Guid { get; set; }

        /// <summary>
        /// Database Server name
        /// </summary>
        string Server { get; set; }

        /// <summary>
        /// Logfile path
        /// </summary>
        string LogFilePath { get; set; }

        /// <summary>
        /// Bank File Path
        /// </summary>
        string BankFilePath { get; set; }

        /// <summary>
        /// BFL File Path
        /// </summary>
        string BFLFilePath { get; set; }

        /// <summary>
        /// TFL File Path
        /// </summary>
        string TFLFilePath { get; set; }

        /// <summary>
        /// INL File Path
        /// </summary>
        string INLFilePath { get; set; }

        /// <summary>
        /// TalroZa startup arguments
        /// </summary>
        string TalroZaStartupParameters { get; set; }
    }
}
