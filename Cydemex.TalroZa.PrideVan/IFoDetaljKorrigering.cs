/*
 * Sets out a contract built around DataSets. Some members fetch a DataSet by a string UniqueId or
 * by a double[] of anstNr. ValidateData and Changes take a DataSet from the caller and return one.
 * The period (FranDatum, TillDatum), the paging position (CurrentPage, NbrOfPages) and the error
 * list (Fellista) are read-only here. The only members in this contract that take a new period,
 * page or error state are SattDatumInterval, Move and ClearErrors.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Cydemex.TalroZa.PrideVan.Enums;
    using Cydemex.TalroZa.DTOs;
    using Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Process;
    using Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Intervaller;
    using Cydemex.TalroZa.PrideVan.Tid.OfflineStampling;
    using Cydemex.TalroZa.PrideVan.Common.Pageing;

    public interface IFoDetaljKorrigering
    {






        /// <summary>
        /// Read-only here. SattDatumInterval is the member that receives a period, and it takes
        /// both ends as strings, so turning them into these DateTime values is left to the
        /// implementation.
        /// </summary>
        System.DateTime TillDatum
        {
            get;
        }

        System.DateTime FranDatum
        {
            get;
        }

        string OrsakskoderTillKlient
        {
            get;
        }

        /// <summary>
        /// Has a public setter, so any caller can replace the array. Nothing in the contract ties
        /// it to the array that KontrolleraPersonOfflinestamplingar returns.
        /// </summary>
        IOfflinestamplingsPerson[] OfflinestamplingsAsyncResult
        {
            get; set;
        }

        bool IsOfflineStamplingsMode
        {
            get;
        }

        /// <summary>
        /// Despite the constant-style name, this is an instance property, so each implementation
        /// supplies its own value and may compute it.
        /// </summary>
        string OFFLINESTAMPLING_UNIQUEID_PREFIX
        {
            get;
        }

        DataSet FilterDataSet
        {
            get; set;
        }

        /// <summary>
        /// CurrentPage and NbrOfPages have no setters. Move(int) is the contract's only member that
        /// takes a page argument.
        /// </summary>
        int CurrentPage
        {
            get;
        }

        int NbrOfPages
        {
            get;
        }

        DateTime OfflinestamplingsTomDatum
        {
            get; set;
        }

        /// <summary>
        /// Errors are exposed as an array of Exception objects rather than thrown. ClearErrors is
        /// the parameterless, void member that sits beside it.
        /// </summary>
        System.Exception[] Fellista
        {
            get;
        }

        EnumProgramBehorighet ProgramBehorighet
        {
            get;
        }

        bool Historik
        {
            get; set;
        }

        string StamplingForAttSkapa
        {
            get;
        }

        string StamplingForAttSkapaKonteringRelation
        {
            get;
        }
        /// <summary>
        /// Get-only stops callers from replacing the list but not from calling Add or Remove on it,
        /// unless the implementation returns a copy.
        /// </summary>
        List<DateTime> SparadeLedighetsansokningar
        {
            get;
        }

        void ClearErrors();
        
        void FylluppTiFargsignalering();
        /// <summary>
        /// Takes the object by ref and also returns one, so an implementation may both replace the
        /// caller's variable and hand back a result. The argument must be an assignable variable,
        /// not a property.
        /// </summary>
        IStamplingsInfo ValidateData(ref IStamplingsInfo data);
        /// <summary>
        /// Three overloads share this name: UniqueId alone, UniqueId with acceptChanges, and
        /// UniqueId with acceptChanges and hamtaSaldo. The contract fixes no flag values for the
        /// shorter forms.
        /// </summary>
        DataSet UppdateraPersonOchHamtaStamplingarForDag(string UniqueId);
        void SetData(string[] strings);
        void SetOrderBy(string p);

        DataSet UppdateraPersonOchHamtaStamplingar(string UniqueId);

        /// <summary>
        /// Overload of the ref form above. The contract does not say whether the returned DataSet
        /// is the argument itself or a new instance.
        /// </summary>
        DataSet ValidateData(DataSet changes);
        DataSet HamtaResultat(double[] anstNr);
        DataSet UppdateraPersonOchHamtaStamplingarForDag(string UniqueId, bool acceptChanges);
        DataSet UppdateraPersonOchHamtaStamplingarForDag(string UniqueId, bool acceptChanges, bool hamtaSaldo);
        DataSet FargSignalera(double[] anstNr);
        DataSet HamtaKontering(double[] anstNr);
        /// <summary>
        /// The two Changes overloads differ only by the leading string[] keys, and both return a
        /// DataSet.
        /// </summary>
        DataSet Changes(string[] keys, DataSet changes);
        DataSet Changes(DataSet changes);
        /// <summary>
        /// Both ends arrive as strings, unlike the DateTime FranDatum and TillDatum, so parsing
        /// happens inside the implementation.
        /// </summary>
        void SattDatumInterval(string franDatum, string tillDatum);

        /// <summary>
        /// anstNr is a double here, matching the double[] arrays taken by HamtaResultat,
        /// FargSignalera, HamtaKontering and Klarmarkera, while ftgNr is an int.
        /// </summary>
        bool HarAnstallningVidDatum(double anstNr,int ftgNr,DateTime kontrollDatum);


        bool IsOfflineStampling(string uniqueID);

        IStamplingsInfo SkapaStamplingsInfo();
        IStamplingsInfo SkapaStamplingsInfo(DataRow dr);

        ITidIntervall SkapaTidIntervall(DateTime from, DateTime to);

        DataSet Klarmarkera(double[] anstnr, DateTime klarmarkering, Cydemex.TalroZa.PrideVan.Enums.EnumKlarmarkeringKontoll kontroll);
        /// <summary>
        /// Of the three NonStatic members, only NonStaticBorttagsmarkeraPerson returns a DataSet.
        /// The other two return void and so can only act on the DataSet they receive or on the
        /// implementation's own state.
        /// </summary>
        void NonStaticBorttagsmarkeraPassForPerson(DataSet ds, string uniqueID);
        DataSet NonStaticBorttagsmarkeraPerson(DataSet ds, string uniqueID);
        void NonStaticRensaOrsakskoder(DataSet ds);
        void Move(int page);




        /// <summary>
        /// Five of the eight parameters are int (filterColumn, sortColumn, sortOrder, pageNumber,
        /// pageSize), so passing two of them in swapped positions still compiles.
        /// </summary>
        ILoadData SkapaKonteringsBegreppPageData(string konteringsRubrik, DateTime giltghetsDatum, string searchParam, int filterColumn, int sortColumn, int sortOrder, int pageNumber, int pageSize);

        IOfflinestamplingsPerson[] KontrolleraPersonOfflinestamplingar();
        void TaBortOfflineStamplingar(double[] anstallningsnummer, System.DateTime tomDatum);
        
        void StartSynkroniseraOfflineStamplingar(double[] anstallningsnummer);


        DataSet HamtaDataSet();

        bool PersonAttesterad(double anstNr, int ftgNr, DateTime datum);

        DataSet HamtaArbetspass(string uniqueID);

        DataSet HamtaArbetspassLogg(string uniqueID);

        /// <summary>
        /// Takes the same uniqueID string as HamtaArbetspass and HamtaArbetspassLogg, plus an int
        /// array.
        /// </summary>
        void SparaArbetspass(string uniqueID, int[] arbetspass);
        
    }
}
