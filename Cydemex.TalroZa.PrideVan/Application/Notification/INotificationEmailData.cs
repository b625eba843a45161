/*
 * Two property-only contracts for notification mail: INotificationEmailData describes one message
 * with its recipient, person, company number and notification type, and INotificationSettings
 * holds limits, subject, template and delivery switches.
 */
namespace Cydemex.TalroZa.PrideVan.Application.Notification
{
    public interface INotificationEmailData
    {
        int EmailId { get; set; }
        int NotificationType { get; set; }
        string Email { get; set; }
        string Subject { get; set; }
        string Message { get; set; }
        int PersonId { get; set; }
        bool IsManager { get; set; }
        int FtgNr { get; set; }
    }

    public interface INotificationSettings
    {
        /// <summary>
        /// Limits are typed as strings, so any numeric use needs parsing first.
        /// </summary>
        string LimitForShorterSubstrateFrv { get; set; }
        string LimitForLongerSubstrateFrv { get; set; }
        string NumberOfDaysForDoctorCert { get; set; }
        string Subject { get; set; }
        string MessageTemplate { get; set; }
        bool UseDefaultTemplate { get; set; }
        bool SendEmail { get; set; }
        bool SendToTile { get; set; }
    }
}
