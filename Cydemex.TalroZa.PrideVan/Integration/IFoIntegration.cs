/*
 * COM-visible integration contract. It writes error or information entries to the Windows event
 * log, returns integration info as XML, activates a company for expenses, and handles SSO, status
 * and permissions.
 */
using Cydemex.TalroZa.PrideVan.Enums;

using System;
using System.Data;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("E39FF179-DD28-4ac1-9353-F267C6D84DFA")]
    public interface IFoIntegration
    {
        // Write error string to Windows event log
        void EventLogWriteError(string errorString);
        void EventLogWriteInformation(string errorString);

        /// <summary>
        /// The bool carries the outcome, while the XML comes back through the ref parameter, which
        /// C# requires to be assigned before the call.
        /// </summary>
        bool IntegrationInfo(string integrationID,
                             int integrationIndex,
                             ref string xmlString);
       
        bool ActivateCompanyForExpense(int ftgNr);
        string GenerateSSO(string redirectTarget);
        bool HasSSOAccess(string redirectTarget);
        DataTable GetIntegrationStatusInformation();
        EnumProgramBehorighet GetIntegrationPermission(Int32 applId);
    }
}
