using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Settings.Register
{
    public interface IFoPlaceofemployment
    {
        /// <summary>
        /// Get all distribution id:s that are locked for every company in database.
        /// </summary>
        /// <returns></returns>
        List<int> GetDistributionLockedForAllCompanies();

        bool GetPageWritePermission();

        /// <summary>
        /// All four flags default to false. Optional-parameter defaults are compiled into each
        /// calling assembly, so changing a default here needs those callers rebuilt.
        /// </summary>
        DataTable GetPlacesOfEmployment(bool activeCompany = false, bool includeBostaden = false, bool sharedRegister = false, bool addEmpty = false);
        DataTable GetCompanies(bool activeCompany = false);
        /// <summary>
        /// Same activeCompany default as GetCompanies; a call with no arguments passes false.
        /// </summary>
        DataTable GetCompaniesThatShareRegisterWithActive(bool activeCompany = false);

        /// <summary>
        /// Saves the 'Anställningsort'.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="companyNumber"></param>
        /// <param name="name"></param>
        /// <param name="street"></param>
        /// <param name="postal"></param>
        /// <returns></returns>
        int SavePlaceOfEmployment(int id, int companyNumber, string name, string street, string postal,
            bool forAllCompanies, List<int> listDistLocked);

        /// <summary>
        /// Deletes the specified tjstalle.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="placeOfEmployment">The place of employment.</param>
        /// <returns></returns>
        int DeletePlaceOfEmployment(int id, int companyId, string placeOfEmployment);

        /// <summary>
        /// Gets whether the distribution is locked.
        /// </summary>
        /// <returns></returns>
        bool GetDistributionLocked(int companyNumber = -1);


        /// <summary>
        /// Get a list of all CompanyNumbers that active company
        /// is sharing personregister with.
        /// </summary>
        /// <returns></returns>
        List<int> GetAllCompanyNumbersThatSharePersonRegisterWithActiveCompany();
    }
}
