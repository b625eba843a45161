using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Gfa = Cydemex.TalroZa.PrideVan.Globalt;
using Common = Cydemex.TalroZa.PrideVan.Common;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// This interface is COM-visible under a fixed GUID. Members of IPagerMove and IGridUtskrift
    /// are not in its COM layout and must be reached through those interfaces.
    /// </summary>
    [ComVisible(true)]
    [Guid("6AE7B391-DFFD-4733-A78E-ED8C0DC4A53F")]
    public interface IFoAttesteraFortroendetid : IPagerMove, Common.IGridUtskrift
    {
        /// <summary>
        /// Hämtar aktuell attestnivå
        /// </summary>
        EnumTidAttestTyp AktuellAttestNiva { get; }

        /// <summary>
        /// AbortAsyncTask and GetAsyncTaskProgressInfo both act on the pending background job, per
        /// their comments.
        /// </summary>
        EnumAsyncTaskStatus AttestOperationStatus { get; }

        bool ProjektNiva { get; }

        bool UseWebLoneperiodFormat { get; set; }

        /// <summary>
        /// Avbryter väntande/pågående bakgrundjobb
        /// </summary>
        void AbortAsyncTask();

        void AktivPersonVald();

        /// <summary>
        /// The selection is an Object so a COM caller can pass a VARIANT array of IDs. Each *Alla
        /// variant works without a selection.
        /// </summary>
        object Attestera(object personIDArray);

        object AttesteraAlla();

        object Avattestera(object personIDArray);

        object AvattesteraAlla();

        object Avklarmarkera(object personIDArray);

        object AvklarmarkeraAlla();

        /// <summary>
        /// Svarar ja om det finns batch-fel att hämta. 
        /// </summary>
        bool FinnsBatchFelPoster();

        /// <summary>
        /// Hämtar information för pågående bakgrundsjobb
        /// </summary>
        Common.Threading.IAsyncTaskProgressInfo GetAsyncTaskProgressInfo();

        /// <summary>
        /// Hämtar antal personer som finns i en viss attestnivå som inte är verkativ för utbetalningsgrupp
        /// </summary>
        Int32 GetSingleNumberOfPersonsInApprovalLevels(EnumTidAttestTyp type);

        string[] HamtaUtbetalningsgrupper();

        object Klarmarkera(object personIDArray);

        object KlarmarkeraAlla();

        object LoneOversikt(object _ID_IDArray);

        /// <summary>
        /// The out parameter must be assigned by the implementation on every return path, in
        /// addition to the Object result.
        /// </summary>
        Object Redigera(Object ID, out IFoFortroendetid FoTidRegistrering);

        /// <summary>
        /// Rensar batch-fel från lagring på applikationsobjektet
        /// </summary>
        void RensaBatchFel();

        object SattAktuellAttestTyp(EnumTidAttestTyp AttestTyp);

        Object SattAktuellLonePeriodIndex(int Index);

        void SattAktuellUtbetalningsgrupp(int p);

        object SattSortering(int ColumnIndex);

        void SattValdaAttestkoder(object IDArray);

        void SetAktivAnvandarApplID(int applID);

        Object TotalSummeraPersoner();

        void Uppdatera();

        object UppdateraAllt();

        object vmAttestData();

        object vmBatchFel();

        object vmFonsterData();

        object vmInstallningar();

        IFoAttesteraValjAttestKoder ValjAttestkoder();
    }
}
