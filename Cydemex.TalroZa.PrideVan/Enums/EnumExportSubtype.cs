/*
 * Export subtype codes: NONE is 0 and the named subtypes run from 1 to 12 with explicit values, so
 * adding a member cannot shift existing codes.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumExportSubtype
    {
        NONE = 0,
        HolildaysTakenInYear = 1,
        AdvancedHolidayDebt = 2,
        HolidayAcumulatedFiveYears = 3,
        HolidayUsedDays = 4,
        RemainderOfAdvancedHolidays = 5,
        HolidayDebt = 6,
        HolidayHealthcareAllowance = 7,
        HolidayLeftovers_5to20days = 8,
        HolidayVariableSalary = 9,
        OpeningCompensationDebt = 10,
        CustomVariable = 11,
        Compensations = 12
    }
}
