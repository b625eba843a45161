/*
 * COM-visible contract with one argument-free method that deletes claims for the selected
 * companies.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("21406601-FAD9-4367-88A9-8A9F7AA285AA")]
    public interface IFoDeleteTransactions
    {
        void DeleteClaimsForSelectedCompanies();
    }
}
