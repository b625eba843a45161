/*
 * Outcome of a PIN login: whether it was valid, and a count of failed attempts.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.PinProtectedSettings
{
    public interface IPinLoginResult
    {
        int NbOfFaildLogins { get; set; }

        bool ValidLogin { get; set; }
    }
}
