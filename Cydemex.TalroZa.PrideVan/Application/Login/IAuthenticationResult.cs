/*
 * Pairs an AuthenticationResultType outcome with a ticket string, both settable, and is what
 * IFoLoginServerWebApi.Authenticate returns.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Application.Login
{
    public interface IAuthenticationResult
    {
        AuthenticationResultType Result
        {
            get;
            set;
        }

        string Ticket
        {
            get;
            set;
        }
    }
}
