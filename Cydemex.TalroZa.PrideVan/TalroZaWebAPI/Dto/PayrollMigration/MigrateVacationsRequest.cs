/*
 * Serializable request carrying only the date for vacation migration.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateVacationsRequest
    {
        public DateTime Date { get; set; }
    }
}
