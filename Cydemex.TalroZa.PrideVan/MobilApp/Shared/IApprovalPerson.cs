/*
 * Data for one person in the approval list: an employee number stored as a double, an int Pid, a
 * photo as raw bytes, and string-to-string dictionaries for deviations and balances.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IApprovalPerson
    {
        double EmployeeNumber { get; set; }
        string Name { get; set; }
        string ApprovalCode { get; set; }
        string ScheduledTime { get; set; }
        byte[] PhotoBlob { get; set; }
        /// <summary>
        /// ApprovePerson, UnApprovePerson and FinishPerson take this Pid, not EmployeeNumber.
        /// </summary>
        int Pid { get; set; }
        Dictionary<string, string> DeviationsOnPerson { get; set; }
        Dictionary<string, string> PersonalBalances { get; set; }
    }
}
