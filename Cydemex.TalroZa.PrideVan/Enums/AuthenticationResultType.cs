/*
 * Outcomes of an authentication attempt; there are no explicit values, so Failed is 0 and the
 * default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum AuthenticationResultType
    {
        Failed,
        Success,
        Error,
        AccountLocked,
        AccountExpired,
        AccountDisabled,
        PasswordExpired,
        PasswordInvalid
    }
}
