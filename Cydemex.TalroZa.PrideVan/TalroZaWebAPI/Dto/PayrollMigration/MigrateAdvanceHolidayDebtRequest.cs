/*
 * Serializable request naming a variable and a date for advance holiday debt migration.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateAdvanceHolidayDebtRequest
    {
        public int VariableId { get; set; }
        public DateTime Date { get; set; }
    }
}
