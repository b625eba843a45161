namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using Cydemex.TalroZa.DTOs.Notifications;

    /// <summary>
    /// This interface has no COM attributes.
    /// </summary>
    public interface IFoLeaveRequestNotifications
    {
        /// <summary>
        /// Only used for handle ledighetsansokan, notifications done only on the email version in the fo
        /// </summary>
        void HandleNotificationForEmployee(NotificationHubDto dto, NotificationReceiverDto receiver, string bodyText);

        /// <summary>
        /// The overload without an employee number is chosen by argument count. The employee number
        /// is a double, whereas employeeId below is an int.
        /// </summary>
        void HandleEmailNotificationForManager(DateTime validToDate, double employeeNumber);

        void HandleEmailNotificationForManager(DateTime validToDate);

        int GetActiveCompanyId();

        int GetActiveUserId();

        int GetUserIdFromEmployeeId(int employeeId);

    }


}
