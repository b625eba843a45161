using System.Security.Cryptography;

namespace Cydemex.TalroZa.Server.application.login
{
    /// <summary>
    /// Contains the methods to use for creating an admin ticket.
    /// </summary>
    public interface IAuthenticationTicket
    {
        /// <summary>
        /// Tries the parse.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        IAuthenticationTicket TryParse(string ticket);
    }
}
