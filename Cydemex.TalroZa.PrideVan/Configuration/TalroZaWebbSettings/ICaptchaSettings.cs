using System;
using System.ComponentModel;
using System.Xml;

namespace Cydemex.TalroZa.PrideVan.Configuration.TalroZaWebbSettings
{
    /// <summary>
    /// Interface Captcha settings
    /// <remarks>
    /// Stores all available Captcha settings
    /// </remarks>
    /// </summary>
    public interface ICaptchaSettings
    {
        /// <summary>
        /// Application captcha settings
        /// </summary>
        IApplicationCaptchaSetting Application
        {
            // Holds the application-level and session-level captcha settings side by side. Both
            // have the same MaxNumFailedLoginAttempts and Timeout shape.
            get;
            set;
        }

        /// <summary>
        /// Session captcha settings
        /// </summary>
        ISessionCaptchaSetting Session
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
            // ID, ClassID, DateChanged, ClassName and ToSummaryText are declared separately in
            // each settings interface here, not through a shared base interface.
            get;
            set;
        }

        /// <summary>
        /// Unique Class Id
        /// </summary>
        Guid ClassID
        {
            // ClassID has only a getter, unlike ID, so it cannot be changed through this
            // interface.
            get;
        }

        /// <summary>
        /// Last datetime this ClientSettings was changed
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        DateTime DateChanged
        {
            // XmlIgnore and Browsable(false) on interface members are not inherited by
            // implementing classes. Repeat them on the class property.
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

    /// <summary>
    /// Interface for Captcha settings on Application level
    /// </summary>
    public interface IApplicationCaptchaSetting
    {
        /// <summary>
        /// Per its description, this many failed logins are needed before the image code shows,
        /// e.g. 3 means after the third failure.
        /// </summary>
        [Category("")]
        [DisplayName("Max antal misslyckade inloggningsförsök"), Description("Hur många misslyckade inloggningsförsök som krävs tills bildkod visas.")]
        int MaxNumFailedLoginAttempts
        {
            get; set;
        }

        /// <summary>
        /// Minutes, per the display name. When this time is reached, the failed attempts reset,
        /// e.g. 10 clears the count after ten minutes.
        /// </summary>
        [Category("")]
        [DisplayName("Nollställnings tid (minuter)"), Description("Hur länge antal misslyckade inloggningsförsök ska sparas. När denna tid uppnås nollställs försöken.")]
        int Timeout
        {
            get; set;
        }

        #region ISetting Members
        /// <summary>
        /// Unique Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        Guid ID
        {
            get; set;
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
            get; set;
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
        /// <returns></returns>
        string ToSummaryText();

        #endregion
    }

    /// <summary>
    /// Interface for Captcha settings on Session level
    /// </summary>
    public interface ISessionCaptchaSetting
    {
        /// <summary>
        /// Same meaning as the application-level value, but held in the session-level settings.
        /// </summary>
        [Category("")]
        [DisplayName("Max antal misslyckade inloggningsförsök"), Description("Hur många misslyckade inloggningsförsök som krävs tills bildkod visas.")]
        int MaxNumFailedLoginAttempts
        {
            get;
            set;
        }

        /// <summary>
        /// Session-level reset time in minutes, independent of the application-level Timeout.
        /// </summary>
        [Category("")]
        [DisplayName("Nollställnings tid (minuter)"), Description("Hur länge antal misslyckade inloggningsförsök ska sparas. När denna tid uppnås nollställs försöken.")]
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
        /// <returns></returns>
        string ToSummaryText();
        #endregion
    }
}
