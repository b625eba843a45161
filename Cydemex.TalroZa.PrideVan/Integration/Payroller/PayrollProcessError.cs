/*
 * Holds one error record from a payroll integration run. It links to an export process through
 * PayrollProcessId or to an import process through ReferenceId, and also carries company, payment
 * group and queue operation ids. It has no behavior.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    public class PayrollProcessError
    {
        /// <summary>
        /// Get-only, and the class declares no constructor, so no code in this class ever assigns
        /// it.
        /// </summary>
        public Int32 Id { get; }
        public Nullable<Int32> PayrollProcessId { get; set; } // Reference column for export process
        public String ReferenceId { get; set; } // Reference column for import process
        public ProcessLogType Type { get; set; }
        public Nullable<Int32> PId { get; set; }
        public Nullable<ProcessLogProcess> Process { get; set; }
        public Nullable<Int32> CompanyId { get; set; }
        public Nullable<Int32> PaymentGroupId { get; set; }
        public String Message { get; set; }
        public String EntityType { get; set; }
        public Nullable<Int32> OperationIdExportQueue { get; set; }
        public Nullable<Int32> OperationIdImportQueue { get; set; }
        public String ErrorMessage { get; set; }
    }
}
