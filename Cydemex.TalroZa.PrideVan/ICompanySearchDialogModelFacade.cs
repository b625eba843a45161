using System;
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

namespace Cydemex.TalroZa.PrideVan {
    public interface ICompanySearchDialogModelFacade : ISearchDialogModelFacade, ISearchDialogModelFacadeBase {
        ISearchDialogModel CreateCompanySearchDialogModel(ISearchDialogModelFacade facade);
        bool SetResult(Int32 companyNr);
        /// <summary>
        /// Sätter nästa företag som resultat om det finns
        /// </summary>
        /// <returns>Sparat CompanyNr som result</returns>
        Int32? SetNextCompany();
        /// <summary>
        /// Sätter föregående företag som resultat om det finns
        /// </summary>
        /// <returns>Sparat CompanyNr som result</returns>
        Int32? SetPreviousCompany();
        /// <summary>
        /// Lets a caller test before stepping. SetPreviousCompany and SetNextCompany return a
        /// nullable company number.
        /// </summary>
        Boolean PreviousCompanyExists();
        Boolean NextCompanyExists();
    }
}
