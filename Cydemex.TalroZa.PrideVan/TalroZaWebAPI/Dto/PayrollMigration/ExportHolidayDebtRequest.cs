/*
 * Serializable request naming a pay code and a date for a holiday debt export.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class ExportHolidayDebtRequest
    {
        public int PaycodeId { get; set; }
        public DateTime Date { get; set; }
    }
}
