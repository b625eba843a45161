/*
 * Serializable request naming a date and a variable for health care allowance migration.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateHealthCareAllowanceRequest
    {
        public DateTime Date { get; set; }
        public int VariableId { get; set; }
    }
}
