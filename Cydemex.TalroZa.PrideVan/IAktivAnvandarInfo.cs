/*
 * Declares three read-only interfaces. The first gives a user's id, name, signature, profile name
 * and group number. The second gives login data: a connection Guid, user name and password. The
 * third gives the active profile, person and company ids.
 */
using System;

namespace Cydemex.TalroZa.PrideVan
{

    #region Interfaces

    #region IAktivAnvandarInfo
    public interface IAktivAnvandarInfo
    {
        #region Properties

        int AnvandareID { get; }
        string AnvandareNamn { get; }
        string AnvandareSignatur { get; }
        string AnvandarProfilNamn { get; }
        int Anvandargruppnummer { get; }

        #endregion //Properties
    }
    #endregion //IAktivAnvandarInfo

    #region IAktivAnvandareLoginInfo
    public interface IAktivAnvandareLoginInfo
    {
        #region Properties

        System.Guid AnslutningsId { get; }
        string AnvandarNamn { get; }
        string Losenord { get; }

        #endregion //Properties
    }
    #endregion //IAktivAnvandareLoginInfo

    #region IAktivtStateInfo
    public interface IAktivtStateInfo
    {
        #region Properties

        int AktivAnvandarProfil { get; }
        /// <summary>
        /// Nullable, unlike the profile and company ids, so an active state may have no person.
        /// </summary>
        int? AktivPerson { get; }
        int AktivtForetag { get; }

        #endregion //Properties
    }
    #endregion //IAktivtStateInfo

    #endregion //Interfaces
}
