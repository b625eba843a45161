/*
 * Repeats many members of IFoAttesteraTidRegistrering and inherits further members from
 * ICommonApprovalGrid, IPagerMove, IGridUtskrift and IBatchKontrollista. It adds a marked-person
 * selection that spans pages, with counts both across all pages and on the current page, approve
 * and unapprove actions for the marked persons, and a way to clear them. It also selects the
 * LonePeriod by string id, checks dates against locked time periods, and can switch the period
 * format.
 */
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Globalt.BatchLogg;
using Cydemex.TalroZa.PrideVan.Common.Threading;


namespace Cydemex.TalroZa.PrideVan.Tid.Attest
{
    public interface IFoWebAttesteraTidRegistrering : ICommonApprovalGrid, IPagerMove, PrideVan.Common.IGridUtskrift, IBatchKontrollista
    {
        string[] HamtaUtbetalningsgrupper();

        void ClearSortData();

        string FormatNumberToStringOrEmptyValue(int number);

        /// <summary>
        /// Acts on the marked persons, unlike Attestera, which takes its person set as an argument.
        /// </summary>
        void AttesteraMarkerade();
        /// <summary>
        /// Attestera Alla (Approve all)
        /// </summary>
        /// <returns></returns>
        object AttesteraAlla();
        void AvattesteraMarkerade();

        object AvattesteraAlla();
        object Attestera(object personIDArray);
        object Avattestera(object personIDArray);
        object vmInstallningar();
        object vmFonsterData();
        object vmAttestData();
        object SattAktuellAttestTyp(EnumTidAttestTyp AttestTyp);
        object SattAktuellLonePeriodIndex(int Index);
        /// <summary>
        /// Picks the period by string id, alongside the index-based SattAktuellLonePeriodIndex;
        /// both return object.
        /// </summary>
        object SattAktuellLonePeriodId(string periodID);
        void SattAktuellUtbetalningsgrupp(int p);
        void SattAktuellUtbetalningsgruppViaLopNrUtbGrp(int lopNrUtbGrp);
        object SattSortering(int ColumnIndex);
        void SattValdaAttestkoder(object attestKoder);
        void SetAktivAnvandarApplID(int applID);
        object vmAttestDataSummeraPerPerson(int[] personID);
        object TotalSummeraPersoner();
        /// <summary>
        /// type is a plain int and value a string, so the allowed type codes and the value format
        /// are defined by the implementation.
        /// </summary>
        void CheckDateForLockedTimePeriod(int type, string value);
        void Uppdatera();
        object UppdateraAllt();
        IFoAttesteraValjAttestKoder ValjAttestkoder();
        bool SummeraAutomatiskt { get; set; }
        EnumAsyncTaskStatus AttestOperationStatus { get; }
        void AbortAsyncTask();
        /// <summary>
        /// Get parameters object to show progress data
        /// </summary>
        /// <returns></returns>
        IAsyncTaskProgressInfo GetAsyncTaskProgressInfo();
        void AktivPersonVald();
        /// <summary>
        /// FoFortroendetid is an out parameter and must be assigned before any normal return.
        /// </summary>
        object Redigera(int ID, out IFoFortroendetid FoFortroendetid);
        /// <summary>
        /// Get total number of persons with attestable timedata
        /// </summary>
        int GetSingleNumberOfPersonsInApprovalLevels(EnumTidAttestTyp type);

        bool UseWebLoneperiodFormat { get; set; }

        // Return number of persons across all pages
        int GetTotalPersonsSelected();

        // Return number of persons on current page
        int GetPersonsSelectedOnCurrentPage();

        /// <summary>
        /// Pairs with GetTotalPersonsSelected and GetPersonsSelectedOnCurrentPage, which report the
        /// selection counts.
        /// </summary>
        void ClearAllSelectedPersons();
    }
}
