// Typerna i webb-API:ets kontrakt som gränssnitten i kontraktet anger i sina signaturer.
// Inga medlemmar används av kontraktet, därför deklareras de tomma.

namespace Cydemex.Standard.PrideVan.TalroZaWebAPI
{
    /// <summary>
    /// Declares no members, so any class or struct can implement it without adding members, and a
    /// reference of this type exposes only the members of object.
    /// </summary>
    public interface ICompanySpecificDTO { }
    public interface IFoAbsenceTransaction { }
    public interface IFoEmployee { }
    public interface IFoPayrollTransaction { }
}

namespace Cydemex.Standard.PrideVan.CydemexWebAPI
{
    /// <summary>
    /// Lives in Cydemex.Standard.PrideVan.CydemexWebAPI rather than the TalroZaWebAPI namespace, so
    /// code that uses it needs that namespace's using directive.
    /// </summary>
    public interface IFoCydemexWebApi { }
    public interface IFoSchedule { }
}

namespace Cydemex.Standard.PrideVan.TalroZaWebAPI.Dto
{
    /// <summary>
    /// Has only the implicit public parameterless constructor, and instances compare by reference,
    /// so two separately created objects are never equal.
    /// </summary>
    public class EndOfEmploymentTypeDto { }

    #region Lönekörning

    public class PayrollPeriodDTO { }
    public class ProcessingGroupDTO { }
    public class PayrollProcessPatchDTO { }
    public class PayrollProcessDTO { }
    public class PayrollMigrationPeriodDTO { }
    public class VariableTypeDTO { }
    public class PayrollProcessChecklistDTO { }
    public class PayrollProcessChecklistItemDTO { }
    public class PayrollProcessChecklistSettingsDTO { }

    #endregion

    #region Lönemigrering

    public class PayrollAgreementDTO { }
    public class VariableDTO { }
    public class CompVariableDTO { }
    public class CompGroupDTO { }
    public class PaycodeDTO { }
    public class MemberBalanceDTO { }
    public class PayrollMigrationLogDTO { }
    public class PayrollMigrationStatusDTO { }
    public class PayrollMigrationExportStatusDTO { }
    public class PayrollMigrationEmployeeDTO { }

    #endregion
}

namespace Cydemex.Standard.PrideVans.TalroZaWebAPI.Enums
{
    /// <summary>
    /// Has no named values, so its default is 0 and any integer can be cast to it, and
    /// Enum.IsDefined returns false for every value. Its namespace reads PrideVans and must be used
    /// as written.
    /// </summary>
    public enum PayrollMigrationAction { }
}
