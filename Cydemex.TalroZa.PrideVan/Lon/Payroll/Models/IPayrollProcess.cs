namespace Cydemex.TalroZa.PrideVan.Lon.Payroll.Models
{
    /// <summary>
    /// Represents a payroll process
    /// </summary>
    public interface IPayrollProcess
    {
        /// <summary>
        /// Gets or sets the internal identifier of the payroll process
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the payroll process
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the payment type of the payroll process
        /// </summary>
        PaymentType PaymentType { get; set; }

        /// <summary>
        /// Gets or sets the status of the payroll process
        /// </summary>
        PaymentProcessStatus Status { get; set; }
        /// <summary>
        /// Gets or sets the 'desired' status of the process, in case the transition is not performed immiediately
        /// </summary>
        PaymentProcessStatus? PendingToStatus { get; set; }

        /// <summary>
        /// Gets or sets the period identifier
        /// </summary>
        string PeriodId { get; set; }

        /// <summary>
        /// Gets or sets payslip message/note associated with the process
        /// </summary>
        string PayslipMessage { get; set; }

        /// <summary>
        /// Gets or sets the salary period identifier
        /// </summary>
        int SalaryPeriodRuleId { get; set; }
    }
}
