/*
 * Declares cloneable settings that carry an authentication object shown in a property grid, a Guid
 * ID, and a one-line summary text.
 */
using System;
using System.Xml.Serialization;

namespace Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings.Connections
{
    public interface ITidterminalSettings: ICloneable
    {
        [System.ComponentModel.DisplayName("Användarinställningar")]
        [System.ComponentModel.Description("Ange en användare som har tillgång till epostservern.")]
        IAuthenticationSettings AuthenticationInterface { get; set; }

        /// <summary>
        /// XmlIgnore means XmlSerializer neither writes nor reads ID, and Browsable(false) hides it
        /// from property grids.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        Guid ID { get; set; }

        string ToSummaryText();
    }
}
