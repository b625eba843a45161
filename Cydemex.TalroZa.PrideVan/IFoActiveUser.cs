using System.Collections.Generic;
using System.Security.Claims;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Inloggad användares funktioner
    /// </summary>
    public interface IFoActiveUser {
        /// <summary>
        /// Temporära saldon för inloggad användare.
        /// </summary>
        object GetTemporaryBalanceForActiveUserPerson();

        /// <summary>
        /// A mutable List of System.Security.Claims.Claim.
        /// </summary>
        List<Claim> UserClaims { get; }

        /// <summary>
        /// Hämta det aktiva företaget för inloggad användare
        /// </summary>
        int GetActiveCompanyId();

        bool IsSingleUserProfileActive();
        /// <summary>
        /// Har anv personer direkt tillagda anv...
        /// </summary>
        bool HasPersons();
    }
}
