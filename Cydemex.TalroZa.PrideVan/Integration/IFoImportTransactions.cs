using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// The fixed Guid is the COM identity. The two overloads get decorated names when exported to
    /// COM.
    /// </summary>
    [ComVisible(true)]
    [Guid("876F2410-583E-4112-80DF-19B3843BAFB2")]
    public interface IFoImportTransactions
    {
        /// <summary>
        /// A C# call with no arguments binds to this overload, not to the one whose companyId
        /// defaults to -1.
        /// </summary>
        int ImportClaimsForSelectedCompanies();
        /// <param name="companyId"> if -1 imports for all companies, else the specific company with id</param>
        int ImportClaimsForSelectedCompanies(Int32 companyId = -1);
    }
}
