using System;
using System.ComponentModel;
using System.Xml;
using Cydemex.TalroZa.PrideVan.Common;

namespace Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings
{
    /// <summary>
    /// Interface AuthenticationSettings
    /// </summary>
    public interface IAuthenticationSettings
    {
        /// <summary>
        /// User name to PrideVan
        /// </summary>
        [DisplayName("Användarnamn"), Description("Användarnamn till databasen.")]
        string User
        {
            get;
            set;
        }

        /// <summary>
        /// Password to PrideVan
        /// </summary>
        [PasswordPropertyText(true), DisplayName("Lösenord"), Description("Lösenord till databasen.")]
        string Password
        {
            // Attributes on interface members do not carry over to implementing classes.
            // PasswordPropertyText, DisplayName and Description must be repeated on the class
            // property to take effect.
            get;
            set;
        }

        /// <summary>
        /// The unique id
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        Guid ID
        {
            // Likewise, XmlIgnore and Browsable(false) apply only when they are repeated on the
            // implementing ID property.
            get;
            set;
        }

        /// <summary>
        /// Clone pattern, returns a clone of this object
        /// </summary>
        /// <returns>Clone of the settings</returns>
        IAuthenticationSettings Clone();
    }
}
