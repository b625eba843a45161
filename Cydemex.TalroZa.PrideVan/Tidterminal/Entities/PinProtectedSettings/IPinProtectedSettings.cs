/*
 * PIN settings for one employee id: flags for reset, deactivation, lock and a valid user number.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings
{
    public interface IPinProtectedSettings
    {
        int EmployeeId { get; set; }

        bool ResetPin { get; set; }

        bool PinDeactivated { get; set; }

        bool ValidUserNb { get; set; }
        bool PinLocked { get; set; }
    }
}
