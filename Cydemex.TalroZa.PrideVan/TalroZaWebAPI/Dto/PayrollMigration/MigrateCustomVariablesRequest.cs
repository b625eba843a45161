/*
 * Serializable request for migrating a custom variable over DateFrom to DateTo, with an optional
 * agreement, an internal code and a transaction date.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateCustomVariablesRequest
    {
        public int VariableId { get; set; }
        public int? AgreementId { get; set; }
        public int InternalCode { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateInTransaction { get; set; }
    }
}
