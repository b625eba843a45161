namespace Cydemex.TalroZa.PrideVan.Lon.Payroll.Models
{
    /// <summary>
    /// Represents the payroll process status
    /// </summary>
    public enum PaymentProcessStatus
    {
        /// <summary>
        /// The status of a payroll process when it has no changes
        /// </summary>
        Unprocessed = 0,

        /// <summary>
        /// The status of a payroll process when it's activated
        /// </summary>
        Activated = 1,

        /// <summary>
        /// The status of a payroll process when the salary calculation is closed.
        /// Salary was transfered to extern program
        /// </summary>
        ClosedSalaryCalculation = 3,

        /// <summary>
        /// The status of a payroll process when the process is locked. 
        /// The salary can't be imported or changed but the accounting is not closed yet.
        /// The salary has been accounted in extern program
        /// </summary>
        Locked = 4,

        /// <summary>
        /// The status of a payroll process when the accounting process is closed.
        /// The salary has been accounted in extern program        
        /// </summary>
        ClosedAccounting = 5,

        /// <summary>
        /// The status of a payroll process when the process is ended.
        /// No change allowed.
        /// Last action to a payroll process, the accounting year is ended
        /// </summary>
        Ended = 99,
    }
}
