using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Structs;
using System;
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Tid
{
    public interface IFoLedighetsAnsokan
    {
        /// <summary>
        /// Writing is permitted or not
        /// </summary>
        /// <returns></returns>
        bool Skrivbehorighet { get; }

        /// <summary>
        /// Write permit planned absence
        /// </summary>
        /// <returns></returns>
        bool SkrivbehorighetPlaneradFranvaro { get; }

        /// <summary>
        /// Individual or multiple persygnr given when selecting
        /// </summary>
        /// <returns></returns>
        bool EnskildAnvandare { get; }

        /// <summary>
        /// Number of pages from HamtaPagedDataSet method, IfoPager.NbrOfPages
        /// </summary>
        int NbrOfPages { get; }

        /// <summary>
        /// Current page in grid
        /// </summary>
        int CurrentPage { get; }

        /// <summary>
        /// Find page in grid from IfoPager class
        /// </summary>
        /// <param name="page"></param>
        void GotoPage(int page);
        /// <summary>
        /// Sorts a column in grid
        /// </summary>
        /// <param name="orderBy"></param>
        void SetOrderBy(string orderBy);

        /// <summary>
        /// urval is a List&lt;char&gt;, and the optional dates are strings defaulting to "",
        /// whereas HamtaAnsokningarVecka takes DateTime values.
        /// </summary>
        System.Data.DataSet HamtaPagedDataSet(List<char> urval, bool isAnstnr = false, string fromDate = "", string toDate = "");

        /// <summary>
        /// Hämtar ansökningar för en vecka
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pid"></param>
        /// <param name="status"></param>
        /// <param name="orsakskodid"></param>
        /// <param name="vecka"></param>
        /// <param name="franDatum"></param>
        /// <param name="tillDatum"></param>
        /// <returns></returns>
        DataSet HamtaAnsokningarVecka(string id, int pid, string status, int orsakskodid, int vecka, DateTime franDatum, DateTime tillDatum);

        /// <summary>
        /// Sets status of how user has treated application; rejected, approved or waiting
        /// </summary>
        /// <param name="stamplingar"></param>
        /// <param name="status"></param>
        /// <param name="responseNote"></param>
        /// <returns></returns>
        Dictionary<int, string> SetStatus(List<int> stamplingar, EnumStamplingLedighetStatus status, string responseNote = "");

        /// <summary>
        /// List form of GetLopNrAnstalld: takes the same kind of int ids as SetStatus and returns
        /// one VaccationApplicationInfo list.
        /// </summary>
        List<VaccationApplicationInfo> GetLopNrAnstallda(List<int> stamplingar);
        /// <summary>
        /// Single-item form taking one lopNrStampling.
        /// </summary>
        VaccationApplicationInfo GetLopNrAnstalld(int lopNrStampling);

        /// <summary>
        /// Takes and returns the same tuple list type, so the output can be passed back in.
        /// </summary>
        List<Tuple<string, VaccationApplicationInfo>> GetCoherentVaccationApplicationList(List<Tuple<string, VaccationApplicationInfo>> transformedList);
        /// <summary>
        /// Takes the whole list plus one item from it, both typed as Tuple&lt;string,
        /// VaccationApplicationInfo&gt;.
        /// </summary>
        Tuple<string, VaccationApplicationInfo> GetCoherentDates(List<Tuple<string, VaccationApplicationInfo>> transformedList,
            Tuple<string, VaccationApplicationInfo> vaccationApplication);

        /// <summary>
        /// Hämtar notes som en json sträng
        /// </summary>
        /// <param name="personID"></param>
        /// <param name="status"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        string GetNotesJson(int personID, string status, string dateFrom, string dateTo);
    }
}
