/*
 * Serializable row that identifies a queued operation to resend, by external and operation ids
 * plus optional import and export queue ids.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    [Serializable()]
    public class ResendQueueRow
    {
        public Guid ExternalId { get; set; }
        public Int32 OperationId { get; set; }
        public Guid OperationGuid { get; set; }
        public Int32? OperationIdImportQueue { get; set; }
        public Int32? OperationIdExportQueue { get; set; }
    }
}
