/*
 * Serializable request for holiday pay migration, with a date, an optional agreement and a holiday
 * pay type.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto.PayrollMigration
{
    [Serializable]
    public class MigrateHolidayPayRequest
    {
        public DateTime Date { get; set; }
        public int? AgreementId { get; set; }
        public EnumHolidayPayType HolidayPayType { get; set; }
    }
}
