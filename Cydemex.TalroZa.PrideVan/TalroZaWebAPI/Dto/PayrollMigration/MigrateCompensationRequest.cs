/*
 * Serializable request carrying a compensation group id, variable text and member balance id for
 * migration.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateCompensationRequest
    {
        public int CompGroupId { get; set; }
        public string CompVariableText { get; set; }
        public int MemberBalanceId { get; set; }
    }
}
