// Dataöverföringsobjekten som gränssnitten i kontraktet anger i sina signaturer.
// Inga medlemmar används av kontraktet, därför deklareras de tomma.

namespace Cydemex.TalroZa.DTOs
{
    /// <summary>
    /// Like every class in this file, it has only the implicit parameterless constructor, so
    /// callers create it with no arguments and there is nothing to set.
    /// </summary>
    public class ActiveStateDTO { }
    public class EmployeeEntreDTO { }
}

namespace Cydemex.TalroZa.DTOs.Interfaces
{
    /// <summary>
    /// A reference typed as this interface exposes only the members of object, since the interface
    /// adds none.
    /// </summary>
    public interface IProfileSettings { }
}

namespace Cydemex.TalroZa.DTOs.Notifications
{
    public class NotificationPanelResponseDto { }
    public class NotificationHubDto { }
    public class NotificationReceiverDto { }
    public class MessageDataDto { }
    public class MessageHandlerDto { }
    public class ReceiverInfoDto { }
}

namespace Cydemex.TalroZa.DTOs.Export
{
    public class InExportQueueDto { }
}

namespace Cydemex.TalroZa.DTOs.Register
{
    public class CountryDTO { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.AGI
{
    /// <summary>
    /// The four AGI response types share no base type except object, so code that handles them
    /// together must use object or generics.
    /// </summary>
    public class AGIValidateSubmittedFileResponse { }
    public class AGIDeleteSubmittedFileResponse { }
    public class AGISaveSubmittedFileResponse { }
    public class AGIGetDeeplinkResponse { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Integration
{
    public class ApiKeyDTO { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.CarBenefit
{
    public class CarBenefitSubmitFileResponse { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Kivra
{
    public class KivraStatusResponse { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller
{
    public class BaVariabelDto { }
    public class DataExportUnprocessedRowsDTO { }
    /// <summary>
    /// This type and PayrollAgreementDTO in the TalroZaWebAPI.Dto namespace are unrelated, and
    /// neither converts to the other.
    /// </summary>
    public class PayrollAgreement { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Sql
{
    public class BaPayrollerMigrationPeriodDto { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.Vacations
{
    public class AccumulatedHolidayDto { }
    public class HolidayUsedDaysDto { }
    public class VariableSum { }
    public class SemesterlonDto { }
}

namespace Cydemex.TalroZa.DTOs.TalroZaIntegrations.Payroller.External
{
    public class VyPayrollerAbsenceEventMigrateDto { }
    /// <summary>
    /// Differs from PayrollPeriodDTO in Cydemex.Standard.PrideVan.TalroZaWebAPI.Dto by letter case
    /// and namespace. Because C# is case-sensitive, both can be imported together without
    /// ambiguity, but neither can stand in for the other.
    /// </summary>
    public class PayrollPeriodDto { }
    public class CreatePayrollProcessDto { }
}
