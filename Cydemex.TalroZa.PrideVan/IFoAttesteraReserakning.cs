using System;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Common = Cydemex.TalroZa.PrideVan.Common;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoAttesteraReserakning : IPagerMove, Common.IGridUtskrift
    {
        int AktuellLonePeriodIndex { get; set; }

        EnumSenastAnvandAvstamdNiva SenastAnvandAvstamdNiva { get; set; }


        void AktivPersonVald();

        Object Attestkoder();

        /// <summary>Svarar ja om det finns batch-fel att hämta
        /// </summary>
        bool FinnsBatchFelPoster();

        /// <summary>
        /// Rensar batch-fel från lagringen i applikationsobjektet
        /// </summary>
        void RensaBatchFel();

        IFoReseRakning reserakning(int ID);

        void ResetGridTransporter(bool bevaraSortering);

        void SattAktuellUtbetalningsgrupp(int ActiveUtbetalningsgruppIndex);

        void SattAttesttyp(EnumResorAttestTyp AttestTyp);

        void SattReseavtalskodIndex(int Index);

        /// <summary>
        /// This takes both an ID and the IFoReseRakning instance to bind to it.
        /// </summary>
        void SattReserakning(int ID, IFoReseRakning FoReserakning);

        Object SattSortering(int ColumnIndex);

        int SenastAktivaReserakningsIndex();

        void SattValdaAttestkoder(object IDArray);

        void SetAktivAnvandarApplID(int applID);

        /// <summary>
        /// Attesterar Reserakning 
        /// </summary>
        /// <param name="action">EnumAttestOperation enumerator </param>
        /// <param name="IDArray">med alla valda reserakningars ID, object som innehåller int IDArray </param>
        void SmartAttestHantering(EnumAttestOperation action, Object IDArray);

        /// <summary>
        /// This is the same operation as SmartAttestHantering, but without an ID selection.
        /// </summary>
        void SmartAttestHanteringAlla(EnumAttestOperation action);

        Object TotalSummeraPersoner();

        void Uppdatera();

        Object vaInstallningar();

        IFoAttesteraValjAttestKoder ValjAttestkoder();

        object vaReseavtalskoder();

        object vmBatchFel();

        Object vmReserakningar();
    }
}
