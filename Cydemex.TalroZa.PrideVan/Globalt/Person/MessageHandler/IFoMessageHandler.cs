using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.DTOs.Notifications;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person.MessageHandler {
	/// <summary>
	/// The fixed Guid gives the COM interface its identity. Changing it, or reordering members,
	/// breaks COM clients bound to the current layout.
	/// </summary>
	[Guid("B3E810EB-8432-45D3-8025-4ABE0520D2B7"), ComVisible(true)]
	public interface IFoMessageHandler
	{

        // Access to the MessageHandler page
        bool AccessToMessageHandlerPage { get; }
		
		// System access settings for application for leave
        bool SingleUserAccessToApplicationForLeavePage { get; }
        // check active user is OK
        // password expired or valid
        bool ActiveUserIsValid { get; }

		// check active user has employment on active company
		bool EnskildOnActiveCompany { get; }
        /// <summary>
        /// This is the only settable member, so callers can replace the person-selection DataSet
        /// directly.
        /// </summary>
        DataSet FilterDataSetPersonurval { get; set; }
        
        // get the dataset from transfer table for sent messages 
        DataSet GetSentMessagesByActiveUser();
		
		// get dataset for inbox messages
		List<MessageDataDto> GetCurrentUsersMessagesFromBA_MESSAGE();

		// fetch data from vyPerson "new employee"
		ILoadData LoadPersonData(string searchTxt, int pageNumber);

		/// <summary>
		/// This overload also takes an array of pid values alongside the search text and page
		/// number.
		/// </summary>
		ILoadData LoadPersonData(string[] pid, string searchTxt, int pageNumber);

		// set list with selected values from user interface
		void SetData(List<KeyValuePair<int, string>> strings);

		// clear selected values from user interface
		void RensaPersondata();

		// get dataset to user interface that the selected values exist
		DataSet HamtaDataSet();
		// get all pages with dataset
		DataSet HamtaDataSetForAllPages();
		// get dataset of employees to user interface
		DataSet HamtaPersoner(DataSet urval);
		// set this page
		void GotoPage(int page);
		// number of pages
		int NbrOfPages { get; }
		
		// save messages
		List<string> SaveMessage(List<ReceiverInfoDto> dt, MessageHandlerDto dto);

		/// <summary>
		/// Mark one specific notification
		/// </summary>
		/// <param name="messageId">Id of message - Is equal to BAID_MESSAGE in DbTable dbo.BA_MESSAGE</param>
		void MarkMessageAsRead(int messageId);

        /// <summary>
        /// Unlike MarkMessageAsRead, this returns a bool telling whether the marking took effect.
        /// </summary>
        bool MarkAsShouldHide(int messageId);


        /// <summary>
        /// Hides message for creator in both BA_MESSAGE and BA_NOTIFICATION_HUB.
        /// </summary>
        /// <param name="messageId">The message-ID.</param>
        /// <returns></returns>
		bool HideMessageForCreator(int messageId);

        // delete a message to landing page
        bool DeleteMessagesToLandingPage(int messageId);
        // ----- Application for leave ------
        // send a message to start page
        // send to user handler
        List<string> SendLeaveRequestMessageToStartPage(int lopNrAnstalld, string subject, string txtMessage, DateTime validFrom, DateTime validTo, string messageLink, EnumTileMessageIcons icon = EnumTileMessageIcons.MessageIcon);

        /// <summary>
        /// Gets a list of MessageDataDto for current user
        /// </summary>
        /// <returns></returns>
        List<MessageDataDto> GetCurrentUsersMessagesFromBA_NOTIFICATION_HUB();


        bool IsEmailConfigurated();

        #region Active user methods
        // logged in user
        int activeUserLopNrAnstalld();

        #endregion

        /// <summary>
        /// This property is read-only here. Page changes go through GotoPage.
        /// </summary>
        int CurrentPage { get; }

        bool IsMessageTileActive { get; }
    }
}
