using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Common.Pageing;

namespace Cydemex.TalroZa.Server.personal.PersonalRecordsManagement
{
    /// <summary>
    /// Queries take a companyId or a stepId, but DeleteCompanyStep takes a uniqueId.
    /// </summary>
    public interface IFoPersonalRecordsManagement
    {
        /// <summary>
        /// Set the current Pager for persons employment duration.
        /// </summary>
        IPager<DataRow> CurrentEmployeeTotalPager { set; }

        /// <summary>
        /// These paging figures are read-only. The pager behind them can only be assigned through
        /// CurrentEmployeeTotalPager, which has no getter.
        /// </summary>
        int PagerCount { get; }

        int PagerSize { get; }

        int PagerTotalCount { get; }

        /// <summary>
        /// Gets a value indicating whether the user has write access for the Manage policy.
        /// </summary>
        bool HasWriteAccessManage { get; }

        /// <summary>
        /// Gets a value indicating whether the user has write access for the Administer policy.
        /// </summary>
        bool HasWriteAccessAdminister { get;}

        void ResetEmployeeData();
        DataSet GetDataSetForCompany(int companyId);

        DataSet GetAllOptionGroups();

        DataTable GetPersonalRecordsManagementDataTable(int companyId);

        DataTable GetCompanySteps(int companyId);

        DataSet GetStepOptions(int stepId);

        DataTable GetPersonalRecords(int stepId, string sortingClause, int pageIndex);

        DataTable AddCompanyStep(int companyId, int year, bool includeCurrentYear, string title, int[] optionIds, bool includeWOEmployment);

        DataTable EditCompanyStep(int companyId, int stepId, int years, bool includeCurrentYear, string title, int[] optionIds, bool includeWOEmployment);

        void DeleteCompanyStep(int uniqueId);

        void DeletePersonalRecords(List<int> employeesIds, int stepId);

        void DeleteAllPersonalRecords(int stepid, string value);
    }
}
