/*
 * Declares a grid over a date range. It loads and copies data as DataSet, saves changed DataSets,
 * and serves paged KonteringsBegrepp lookups through ILoadData. It also exposes read-only
 * validation errors, the Konteringsrubriker map, write permission and a list of DateTime values.
 */
using Cydemex.TalroZa.PrideVan.Common.Exceptions;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Tid.Fortroendetid.Fasad
{
    public interface IFoFortroendetidGrid
    {
        System.Data.DataSet HamtaData(DateTime date, DateTime AktivtStartDatum, DateTime AktivtSlutDatum);
        void ResetSort();
        /// <summary>
        /// pageNumber and pageSize select the page, while filterColumn, sortColumn and sortOrder
        /// are int codes whose meaning the implementation defines.
        /// </summary>
        ILoadData SkapaKonteringsBegreppPageData(String konteringsRubrik, DateTime giltghetsDatum,
            String searchParam, int filterColumn, int sortColumn, int sortOrder, 
            int pageNumber, int pageSize);
        System.Data.DataSet SparaData(System.Data.DataSet dsChanges, DateTime AktivtStartDatum, DateTime AktivtSlutDatum);
        /// <summary>
        /// Adds updateChildFromVecharaporteringPage to the arguments of the other SparaData
        /// overload.
        /// </summary>
        System.Data.DataSet SparaData(System.Data.DataSet dsChanges, bool updateChildFromVecharaporteringPage, DateTime AktivtStartDatum, DateTime AktivtSlutDatum);
        List<IValideringsException> Fellista { get; }
        System.Data.DataSet CopyData(DateTime datum);
        Dictionary<string, string> Konteringsrubriker { get; }
        bool Skrivbehorighet { get; }
        List<DateTime> SparadeLedighetsansokningar { get; }

        bool HasChildrenSetting(int orsakskod, int year, int weekNumber);
    }

}
