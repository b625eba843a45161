/*
 * Declares what an active-person object must expose on top of the two search-dialog facade
 * interfaces it extends: read-only person and company properties, and methods returning strings or
 * untyped objects.
 */
using Cydemex.TalroZa.PrideVan.Globalt.Kontering;
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoAktivPerson : ISearchDialogFacade, ISearchDialogModelFacadeBase
    {
        int AktivAnvandarProfilPersonCount { get; }
        bool RegistrerarTid2 { get; }

        #region Egenskaper
        double EmploymentNumber { get; }
        string Name { get; }
        int CompanyId { get; }
        string CompanyName { get; }
        /// <summary>
        /// Nullable, so callers must handle the no-value case before using it as an int.
        /// </summary>
        int? PersonID { get; }
        #endregion

        #region Metoder
        /// <summary>
        /// Any implementation must assign both out parameters before returning, so callers get two
        /// strings from one call.
        /// </summary>
        void HamtaAktuellaPass(out string passIGar, out string passIDag);
        string HamtaSenasteRegistrering();
        string GetLatestInOutRegistrationDirection();
        /// <summary>
        /// Object-typed parameters and results get no compile-time check, so caller and implementer
        /// must agree on the runtime type passed as controldata.
        /// </summary>
        object SattKonteringarStartsida(object controldata);
        object SattOrsakskodStartsida(object controldata);
        string SparaKontering(object controldata);
        string StamplaIn();
        string StamplaIn(bool utanKontroller);
        string StamplaInUtanKontroller();
        string StamplaLunchIn();
        string StamplaLunchIn(bool inkluderasaldo);
        string StamplaLunchInUtanKontroller();
        string StamplaLunchUt();
        string StamplaUt();
        #endregion

        #region Virtuellametoder
        object vaHamtaPersonInfo();
        object vaHamtaPersonInfo(bool inkluderasaldo);
        object GetTemporarySaldo(bool inkluderasaldo);
        object vmKonteringarStartSida();
        object vmStartsidaData();
        #endregion
    }
}
