 using Cydemex.TalroZa.PrideVan.Enums;
using Microsoft.SqlServer.Server;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace Cydemex.TalroZa.Server.DbTables
{
    /// <summary>
    /// Enumerator with allowable BA_FEATURES types. ID:s MUST match the datavalues in the database.
    /// </summary>
    public enum EnumBA_FEATURES_TYPE
    {
        /// <summary>
        /// These values are stored as database IDs, so never renumber or reorder them. 0 is not a
        /// member, so a default value is not a valid feature.
        /// </summary>
        React_Menu = 1,
        Acl_Extended = 2
    }
}
