/*
 * Declares a COM-visible contract for counting, testing, appending and looking up database
 * connection aliases, returned either as an array or as an XML string per EnumAktivtSystem value.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Common.Helper;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Agdas behov för att CS skall hämta alias för kopplingar
    [ComVisible(true)]
    [Guid("26296DDD-CDE0-4be3-B933-F5DD79186BC1")]
    public interface IFoCydemexHelperCydemexAdmin
    {
        int AliasCount { get; }
        bool AliasExist(string aliasName);
        void AppendConnection(string aliasName, string serverName, string databaseName, string encryptedUser, string encryptedPassword);
        string GetAliasNameFor(string serverName, string databaseName, string hostHeader);
        ICydemexAdminAlias[] GetDatabaseAliasArray(EnumAktivtSystem aktivtSystem);
        /// <summary>
        /// connectionName is optional with a null default, and C# callers that omit it get null
        /// compiled in at the call site.
        /// </summary>
        string GetDatabaseAliasXMLString(EnumAktivtSystem aktivtSystem, string connectionName = null);
        string GetLastErrorMessage();
    }
}
