/*
 * Declares the COM-visible application contract: read-only settings, access to an ICoMessageQueue,
 * IFoSessionManagement and IBoWebServer, and factory methods that return front objects or user and
 * company collections.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specification för application.
    /// </summary>
    [ComVisible( true )]
    [Guid( "192F43A1-05FF-11D4-98A5-00105ADDDD16" )]
    public interface IBoApplication {
        int AntalTillatnaInloggningar { get; }
        string ApplGuid { get; }
        bool Closed { get; }
        bool Inloggningssparr { get; }
        bool IsSessionClosing { get; }
        ICoMessageQueue MessageQueue { get; }
        int MinAntalLosenTecken { get; }
        string Password { get; }
        bool SaveStateVariables { get; }
        IFoSessionManagement SessionsHanterare { get; }
        string UserName { get; }
        IBoWebServer WebServer { get; }
        /// <summary>
        /// Typed as object, so any value, including an array, can be stored, and callers must cast
        /// when reading it.
        /// </summary>
        object TestVariantArray { get; set; }
        IBoApplication CloneLogin();
        void Close();
        IFoApplication CreateFoApplication();
        IFoObjektLankEntre CreateFoObjektLank();
        IAnvandareCollection HamtaAnvandare( int lop_nr_anv );
        /// <summary>
        /// HamtaAnvandare is overloaded, with an int or two strings; both overloads return an
        /// IAnvandareCollection rather than one user.
        /// </summary>
        IAnvandareCollection HamtaAnvandare(String AnvandarNamn, String AnvandarSID);
        IForetagCollection HamtaForetag();
        /// <summary>
        /// Skapar FoCydemexHelper
        /// </summary>
        IFoCydemexHelper SkapaFoCydemexHelper();
    }
}
