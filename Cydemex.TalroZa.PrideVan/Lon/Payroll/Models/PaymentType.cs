namespace Cydemex.TalroZa.PrideVan.Lon.Payroll.Models
{
    /// <summary>
    /// The payment type of a payroll process
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Salary payroll process.
        /// </summary>
        Salary = 1,

        /// <summary>
        /// Travel salary payment
        /// </summary>
        Traveling = 2,

        /// <summary>
        /// Extra salary calculations
        /// </summary>
        Extra = 3
    }
}
