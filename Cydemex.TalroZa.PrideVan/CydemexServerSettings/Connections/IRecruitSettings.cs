/*
 * Declares recruitment email settings shaped for a property grid. Component-model attributes give
 * each property a display name, a description and a category, and the category texts come from the
 * EnumRecruitSettings constants. The ID is kept out of both the grid and XML serialization, and
 * the interface also requires cloning and a summary text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings;

namespace Cydemex.TalroZa.PrideVan.CydemexServerSettings.Connections
{
    /// <summary>
    /// Holds only const strings; the leading "1." and "2." matter because a PropertyGrid sorts
    /// categories alphabetically, so renaming them can reorder the groups.
    /// </summary>
    public struct EnumRecruitSettings
    {
        public const string SettingsCategory = "1. Inloggning";
        public const string EmailCategory = "2. E-brev";
    }

    public interface IRecruitSettings : ICloneable
    {
        /// <summary>
        /// Carries no Category attribute, so a PropertyGrid shows it under its default Misc
        /// category rather than the email group.
        /// </summary>
        [DisplayName("Användarinställningar")]
        [Description("Ange en användare som har tillgång till epostservern.")]
        IAuthenticationSettings AuthenticationInterface { get; set; }

        /// <summary>
        /// A plain int with no range stated in the contract, so any rule about zero or negative
        /// limits lives in the implementation.
        /// </summary>
        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Maximalt antal mail per dag")]
        [Description(
             "Ange det antal mail en sökande maximalt kan få under en dag. Denna siffra finns för att begränsa möjligheten till att sökande spammas av systemet.")]
        int SmtpMaximumDailyAmountOfMail { get; set; }

        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Avsändaradress, kontoinformation")]
        [Description("Ange den användare på företaget som ska synas som avsändare av mail gällandes kontoinformation.")]
        string SmtpAccountInformationFrom { get; set; }

        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Meddelande i epost, kontoinformation")]
        [Description(
             "Ange ett meddelande som skickas till den sökande då denne begär sina kontouppgifter. Taggen [mailto] kan användas för att i meddelandet beskriva avsändaradressen.")]
        string SmtpAccountInformationBody { get; set; }

        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Ämne, tack för din ansökan")]
        [Description("Ange ämnet för meddelanden gällandes kontoinformation.")]
        string SmtpThanxForYourApplicationSubject { get; set; }

        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Ämne, kontoinformation")]
        [Description("Ange ämnet för meddelanden gällandes kontoinformation.")]
        string SmtpAccountInformationSubject { get; set; }

        [Category(EnumRecruitSettings.EmailCategory)]
        [DisplayName("Avsändaradress, meddelande \"Tack för ansökan\"")]
        [Description("Ange avsändaradressen för meddelanden gällandes \"tack för ansökan brev\".")]
        string SmtpThanxForYourApplicationFrom { get; set; }

        /// <summary>
        /// XmlIgnore keeps ID out of XmlSerializer output and input, and Browsable(false) hides it
        /// from the grid, so after deserializing, the ID has to be assigned some other way.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        Guid ID { get; set; }

        /// <summary>
        /// Returns a string containing a summary of the settings. For example, it can be used as logging information.
        /// </summary>
        string ToSummaryText();
    }
}
