using System;
using System.ComponentModel;
using System.Xml;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Configuration.TalroZaWebbSettings
{
    /// <summary>
    /// Interface for management password request settings.
    /// </summary>
    public interface IManagementPasswordRequestSettings
    {
        /// <summary>
        /// Uses ShowForgottenPasswordManagementSettings, while IPasswordRequestSettings uses
        /// ShowForgottenPasswordAliasSettings for the same property name.
        /// </summary>
        ShowForgottenPasswordManagementSettings ShowForgottenPasswordLink
        {
            get;
            set;
        }

        /// <summary>
        /// Per its description, once this many requests are made within Timeout, the password is
        /// not sent, e.g. with 5, requests past the limit inside one window get no password.
        /// </summary>
        [Category("")]
        [DisplayName("Max antal lösenordsförfrågningar"), Description("Hur många lösenordsförfrågningar som kan göras inom angiven tid. När gränsen är nådd, skickas inte lösenordet.")]
        int MaxNumRequests
        {
            get;
            set;
        }

        /// <summary>
        /// Minutes. When this time is reached, the stored request count resets and a new window
        /// starts.
        /// </summary>
        [Category("")]
        [DisplayName("Nollställnings tid (minuter)"), Description("Hur länge antal lösenord förfrågningar ska sparas. När denna tid uppnås nollställs försöken.")]
        int Timeout
        {
            get;
            set;
        }

        #region ISetting Members

        /// <summary>
        /// Unique Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        Guid ID
        {
            get;
            set;
        }

        /// <summary>
        /// Unique Class Id
        /// </summary>
        Guid ClassID
        {
            get;
        }

        /// <summary>
        /// Last datetime this ClientSettings was changed
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        DateTime DateChanged
        {
            // XmlIgnore here applies only if the implementing property repeats it.
            get;
            set;
        }

        /// <summary>
        /// Return Class name
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        string ClassName
        {
            get;
        }

        /// <summary>
        /// Return formatted text containing a summary of the settings
        /// </summary>
        /// <returns>Summary string</returns>
        string ToSummaryText();

        #endregion
    }
}
