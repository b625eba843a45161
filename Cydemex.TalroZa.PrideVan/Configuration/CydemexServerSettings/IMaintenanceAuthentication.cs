/*
 * Declares the maintenance database account: a user name and a password masked by
 * PasswordPropertyText, a Guid ID, and a typed Clone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings
{
    public interface IMaintenanceAuthentication
    {
        [DisplayName("Underhållsanvändare - Användarnamn")]
        [Description("Används för underhållsarbeten i databasen så som rensning av loggar.")]
        String MaintenanceUser { get; set; }

        [DisplayName("Underhållsanvändare - Lösenord")]
        [Description("Används för underhållsarbeten i databasen så som rensning av loggar.")]
        [PasswordPropertyText(true)]
        String MaintenancePassword { get; set; }

        /// <summary>
        /// XmlIgnore keeps ID out of serialized XML, so a round trip through XmlSerializer does not
        /// carry it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        Guid ID { get; set; }

        IMaintenanceAuthentication Clone();
    }
}
