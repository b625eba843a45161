/*
 * Declares the operations behind an approval view. Setters choose the current Utbetalningsgrupp,
 * attest type, LonePeriod index, sort column and attest codes. Other actions approve or unapprove
 * all persons or a given set, and vm-prefixed reads return settings, window, batch-error and
 * attest data. Many results are typed object, so callers must know the runtime shape.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Common.Threading;

namespace Cydemex.TalroZa.PrideVan.Tid.Attest
{
    public interface IFoAttesteraTidRegistrering
    {
        string[] HamtaUtbetalningsgrupper();
        object DNJANejAlert();
        void Move(int page);
        /// <summary>
        /// Attestera Alla (Approve all)
        /// </summary>
        /// <returns></returns>
        object AttesteraAlla();
        object AvattesteraAlla();
        /// <summary>
        /// personIDArray is object rather than a typed array, unlike the int[] that
        /// vmAttestDataSummeraPerPerson takes, so the accepted element type is set by the
        /// implementation.
        /// </summary>
        object Attestera(object personIDArray);
        object Avattestera(object personIDArray);
        object vmInstallningar();
        object vmFonsterData();
        object vmBatchFel();
        object vmAttestData();
        object SattAktuellAttestTyp(EnumTidAttestTyp AttestTyp);
        object SattAktuellLonePeriodIndex(int Index);
        void SattAktuellUtbetalningsgrupp(int p);
        void SattAktuellUtbetalningsgruppViaLopNrUtbGrp(int lopNrUtbGrp);
        object SattSortering(int ColumnIndex);
        void SattValdaAttestkoder(object attestKoder);
        void SetAktivAnvandarApplID(int applID);
        object vmAttestDataSummeraPerPerson(int[] personID);
        object TotalSummeraPersoner();
        void Uppdatera();
        object UppdateraAllt();
        IFoAttesteraValjAttestKoder ValjAttestkoder();
        bool SummeraAutomatiskt { get; set; }
        /// <summary>
        /// Read-only status; together with AbortAsyncTask and GetAsyncTaskProgressInfo it exposes
        /// the asynchronous operation's state.
        /// </summary>
        EnumAsyncTaskStatus AttestOperationStatus { get; }
        void AbortAsyncTask();
        /// <summary>
        /// Get parameters object to show progress data
        /// </summary>
        /// <returns></returns>
        IAsyncTaskProgressInfo GetAsyncTaskProgressInfo();
        void AktivPersonVald();
        string FormatNumberToString(int number);
        string FormatNumberToStringOrEmptyValue(int number);
        bool FinnsBatchFelPoster();
        object HamtaGridUtskriftData();
        /// <summary>
        /// FoFortroendetid is an out parameter, so every implementation must assign it before
        /// returning normally.
        /// </summary>
        object Redigera(int ID, out IFoFortroendetid FoFortroendetid);
        void RensaBatchFel();

        /// <summary>
        /// Returns a map with number of persons in respective approval level to be used in summary tab
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.Dictionary<EnumTidAttestTyp, int> GetNumberOfPersonsInApprovalLevels();
    }
}
