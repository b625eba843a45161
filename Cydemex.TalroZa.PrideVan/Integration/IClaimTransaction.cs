using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Every member is get-only, so this interface exposes a transaction for reading only. The
    /// fixed Guid is its COM identity.
    /// </summary>
    [ComVisible( true )]
    [Guid( "B37D9629-CC8B-43F8-9E4F-CF37914393F2" )]
    public interface IClaimTransaction
    {
        //
        // Properties
        //
        int         LOP_NR_LONART         {
            get;
        }
        /// <summary>
        /// ANTAL, APRIS and BELOPP are doubles, so results can carry binary rounding; compare
        /// amounts with a tolerance.
        /// </summary>
        double      ANTAL                     {
            get;
        }
        double      APRIS                   {
            get;
        }
        double      BELOPP                  {
            get;
        }
        int        LOP_NR_KONTRUB            {
            get;
        }
        int        LOP_NR_KONTBGR            {
            get;
        }
        string      VARDE                   {
            get;
        }
        int         SORTERING               {
            get;
        }
        int         RRNR                    {
            get;
        }
        int         GLOB_RRNR               {
            get;
        }
        int         BRYTVARDE               {
            get;
        }
        int         BELOPPSTYP              {
            get;
        }

        string NOTANR_UA { get; }//  							(inrapporteringsid) Vad det kopplade kvittot heter till i gammal data (motsvarar notanr i Orda) (om ingen data =100)
        string NOTANR_REP { get; }//								(reportdetails Id) Vad det kopplade kvittots rapportid heter (om ingen data sätts egen id =100)
        /// <summary>
        /// A plain int; the listed codes run 1 to 11, so 0 and any other value have no named
        /// meaning.
        /// </summary>
        int TRANSACTIONSTATUS { get; }//							1 = Begärd, 2 = Skapad, 3 = Makulerad , 4 = Mellanlagrad , 5 = Godkänd, 6 = Medgiven,  7 = Delvis medgiven , 8 = Delvis medgiven och utbetalad, 9 = Ej medgiven, 10 = Medgiven och utbetalad, 11 = Ej sänd
        /// <summary>
        /// STATUS is a string and is separate from the int TRANSACTIONSTATUS.
        /// </summary>
        string STATUS { get; }
        string PERIOD_ID { get; }
        int FTG_NR { get; }
        int P_ID { get; }
        /// <summary>
        /// ANST_NR is a double, unlike the int ids here, so convert it before comparing with
        /// integer values.
        /// </summary>
        double ANST_NR { get; }
        DateTime DATE { get; }

        int CLAIM_TRANSACTION_ID { get; }//                     Transaktions id
    }
}
