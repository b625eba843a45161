using Cydemex.TalroZa.PrideVan.Enums;
using System;
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person {
	/// <summary>
	/// Through this interface the properties are read-only; dates and the end reason change via
	/// SetLoginEndDate and SetEmploymentEndDateAndReason.
	/// </summary>
	public interface IFoEndEmployment {
		// end date for employment is the end date when employee stop to work 
		DateTime EmploymentEndDate {
			get;
		}
		// priority date is used to define priority list also for employees without passes or branched out
		DateTime PriorityHiringDate { 
			get;
		}
		// login end date is the end date for login of employee
		DateTime LoginEndDate { 
			get;
		}
		// get the end employment reasons
		DataTable EndEmploymentReasons { get; }
		
		/// <summary>
		/// Several ids are allowed, so this is a list rather than a single reason id.
		/// </summary>
		List<int> PriorityHiringReasonIds { get; }
		
		// get the end reason 
		int EndEmploymentReasonId { get; }
		// user can have login
		bool IsUser { get; }
		// employment start date
		DateTime EmploymentStartDate { get; }
		// employee type
		string EmploymentType { get; }
		// reason for end employment
		string EndEmploymentReasonInfo { get; }
		
		// check write access to end employment
		bool HasWriteAccess { get; }
		// check employee has picture connected
		bool HasPicture { get; }
		// check employee has a note/memo
		bool HasNotes { get; }
		// check employee has competencies
		bool HasCompetencies { get; }
		// check employee has trainings
		bool HasTrainings { get; }
		// check employee has positions
		bool HasPositions { get; }
		// check employee has previous work experiences 
		bool HasWorkExperience { get; }
		// check employee has licences for Kompetenser
		bool HasKompetenserLicence { get; }
		// check employee has licences for Samtalsverktyg
		bool HasSamtalsverktygLicence { get; }
		// check employee has licences for Utbildning
		bool HasUtbildningLicence { get; }
		// check employee has licences for Tidsregister
		bool HasTimeregisterLicence { get; }
		// check employee has documents connected
		bool HasDocument { get; }
		// check employee has intraction
		bool HasIntractions { get; }
		
		// set login end date for employee
		// input end date
		void SetLoginEndDate(DateTime endDate);
		// set employment end date and reason to the data 
		// input end date, priority date, reason id and reason info
		void SetEmploymentEndDateAndReason(DateTime endDate, DateTime priorityDate, int reasonId, string reasonInfo);
		/// <summary>
		/// Takes fromDate as an argument; use the same date as SetEmploymentEndDateAndReason so the
		/// schedule and the employment end agree.
		/// </summary>
		void EndEmployeeSchedule(DateTime fromDate);

		// check access level before call this methode
  		// deletes notes/memo connected to employee
		void DeleteNotes();
		// deletes photo connected to employee
		void DeletePhoto();
		// deletes competencies connected to employee
		void DeleteKompetens();
		// deletes trainings connected to employee
		void DeleteTrainings();
		// deletes positions connected to employee
		void DeletePositions();
		// deletes work experiences connected to employee
		void DeleteWorkExperiences();
		// deletes documents connected to employee
		void DeleteDocuments();
		// deletes intractions connected to employee
		void DeleteIntractions();

		bool HasSchedule(); // kolla om anställd har schema, false om inte!
		/// <summary>
		/// Dated overload; the parameterless HasSchedule takes no bound, so the two can give
		/// different answers.
		/// </summary>
		bool HasSchedule(DateTime dateFrom);
		
		// checks if employee has company car with start date previous the employment end date
		EnumEmployeeCompanyCarStatus HasCompanyCar();
		/// <summary>
		/// Takes an explicit toDate in place of the employment end date that the parameterless
		/// overload checks against.
		/// </summary>
		EnumEmployeeCompanyCarStatus HasCompanyCar(DateTime toDate);
		
		// ends and cancels the employees company cars on the enddate
		// if updateCancelled = true then any cancelled cars will be deleted, else only the pending cancellations will be deleted
		void CancelCompanyCars(DateTime toDate, bool updateCancelled);

		/// <summary>
		/// Check these before DeleteTidAnalys, which removes only entries after the end date it is
		/// given.
		/// </summary>
		bool HasTidAnalys();
		bool HasAnyTidAnalys();
		bool HasTidAnalys(DateTime date);

		/// <summary>
		/// Method that deletes time analysis
		/// </summary>
		/// <param name="endDate">Employment end date - only time analysis that are going after this date will be deleted</param>
		void DeleteTidAnalys(DateTime endDate);
	}
}
