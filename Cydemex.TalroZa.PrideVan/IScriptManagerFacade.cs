/*
 * Declares a COM-visible contract for database checks, trigger and view handling, and data
 * transfer. Most members take server, catalog, user and password strings, a window handle or a
 * connection id. Several come as overloads that add one option, such as a run filter, ignoreLock
 * or useTransaction, and Dispose sits on the interface itself.
 */
#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace Cydemex.TalroZa.PrideVan
{
    [Guid("5CC7550F-D377-43ae-81E6-B7070DF18CF3")]
    [ComVisible(true)]
    public interface IScriptManagerFacade
    {
        /// <summary>
        /// COM interop shows overloads to COM clients under decorated names such as a _2 suffix, so
        /// the second CheckDatabase is reached under another name there; connectionGuid is a string
        /// here but a Guid in most other members.
        /// </summary>
        bool CheckDatabase
            ( IntPtr mainHwnd
            , string server
            , string database
            , string user
            , string password
            , string connectionGuid
            );

        bool CheckDatabase
            ( IntPtr mainHwnd
            , string server
            , string database
            , string user
            , string password
            , string runFilter
            , string connectionGuid
            );

        void InitVygen
            ( string ApplicationName
            , IntPtr mainHwnd
            , string Server
            , string Catalog
            , string User
            , string Password
            , int registeringUserId
            , Guid connectionId
            );

        /// <summary>
        /// Same as InitVygen but with QuietMode inserted before registeringUserId, so positional
        /// callers must shift their arguments.
        /// </summary>
        void InitVygen_2
            ( string ApplicationName
            , IntPtr mainHwnd
            , string Server
            , string Catalog
            , string User
            , string Password
            , bool QuietMode
            , int registeringUserId
            , Guid connectionId
            );

        bool CreateUserViews(int ftgNr, int lopNrAnv);

        bool CreateUserViews(int ftgNr, int lopNrAnv, bool ignoreLock);

        bool CreateUserViewsSimpleOWNER(int ftgNr, int lopNrAnv, int pId, int anvGrpId);

        bool CheckAnvViewsNeedUpdate(int lopNrAnv, Guid connectionId);

        bool CheckAnvViewsNeedUpdate(int lopNrAnv, int ApplID, string Signature, Guid connectionId);

        bool CheckAnvViewsForDrop(int lopNrAnv, Guid connectionId);

        bool DropUserViews(int lopNrAnv, Guid connectionId);

        bool DropUserViews(int lopNrAnv, bool useTransaction, Guid connectionId);

        bool GenereraOmTriggers
            ( string ApplicationName
            , IntPtr MainHwnd
            , string Server
            , string Catalog
            , string User
            , string Password
            , Guid connectionId
            );

        string TransfereraData
            ( string ApplicationName
            , IntPtr MainHwnd
            , string Server
            , string Catalog
            , string user
            , string Password
            , Guid connectionId
            );

        /// <summary>
        /// Dispose is declared here rather than by inheriting IDisposable, so a variable of this
        /// interface type cannot go in a using statement and Dispose must be called explicitly.
        /// </summary>
        void Dispose();
        void ResetRebuildFlag();

        bool IsQuiet();
    }
}
