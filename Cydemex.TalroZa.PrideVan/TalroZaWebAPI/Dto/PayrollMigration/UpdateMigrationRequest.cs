/*
 * Serializable request carrying a numeric status for a migration update.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class UpdateMigrationRequest
    {
        public int Status { get; set; }
    }
}
