/*
 * Two serializable DTOs. The first describes one payroll process error: ids, company, payment
 * group and employee names, message texts, timestamps, operation and queue ids, and flags. The
 * second gives a payroll process's status, an optional pending status and whether it has an
 * inactive payment group.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto
{
    [Serializable]
    public class PayrollProcessErrorDTO
    {
        public int Id { get; set; }
        public int? PayrollProcessId { get; set; }
        public string ReferenceId { get; set; }
        public int Type { get; set; }
        public int? Process { get; set; }
        public int? EmploymentNumber { get; set; }
        public int? CompanyId { get; set; }
        public int? PaymentGroupId { get; set; }
        public string CompanyName { get; set; }
        public string PaymentGroupName { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime OPERATIONCOMPLETED { get; set; }
        public string Message { get; set; }
        public Guid OperationGuid { get; set; }
        public int OperationId { get; set; }
        public Guid ExternalId { get; set; }
        public string EntityType { get; set; }
        public Boolean IsProcessing { get; set; }
        public Boolean HasExportConnection { get; set; }
        /// <summary>
        /// IsMappingError starts false and InnerMessage starts as an empty string. Message and the
        /// other strings start null, so only InnerMessage is non-null on a new instance.
        /// </summary>
        public Boolean IsMappingError { get; set; } = false;
        public Boolean IsResendable { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public string InnerMessage { get; set; } = "";
        public string IntegrationId { get; set; }
        public int? OperationIdExportQueue { get; set; }
        public int? OperationIdImportQueue { get; set; }
    }

    [Serializable]
    public class PayrollProcessStatusAndPendingAndInactivePaymentGroupDTO
    {
        public int PayrollProcessId { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Nullable, so a process may have no pending status.
        /// </summary>
        public int? PendingToStatus { get; set; }
        public Boolean HasInactivePaymentGroup { get; set; }
    }
}
