/*
 * Serializable request naming a pay code and a date for a comp debt export.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class ExportCompDebtRequest
    {
        public int PaycodeId { get; set; }
        public DateTime Date { get; set; }
    }
}
