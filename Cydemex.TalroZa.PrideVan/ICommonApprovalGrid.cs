/*
 * Declares an approval grid that also takes paging and printing from IPagerMove and IGridUtskrift.
 * It returns its data as a DataSet, selects persons by a double employee id, sets column order and
 * sorting, and returns page and total sums as string dictionaries.
 */
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    public interface ICommonApprovalGrid : IPagerMove, IGridUtskrift {
        bool AllPersonsSelected { set; }
        /// <summary>
        /// useSortData defaults to false, so a call with no argument passes false.
        /// </summary>
        DataSet AttestData( bool useSortData = false );
        void ClearPersonSelection( double employeeId );
        string FormatNToS(int number); 
        Dictionary<EnumTidAttestTyp, int> NumberOfPersonsInApprovalLevels();
        Dictionary<string, string> GetPageSum();
        Dictionary<string, string> GetTotalSum();
        void SetColumnPosition(string columnName, int ordinalPosition);
        void SetPersonSelection(double employeeId);
        void SetSorting(string columnName, EnumSortDirection sortDirection);
        void SetUpColumnPositioning();
        void SetUpColumnSorting();
        /// <summary>
        /// SaveFilterColumns and LoadFilterColumns share the same string-to-bool dictionary shape,
        /// so a loaded result can be passed straight back to be saved.
        /// </summary>
        void SaveFilterColumns(Dictionary<string, bool> attestFilterColumns);
        Dictionary<string, bool> LoadFilterColumns();
        KeyValuePair<string, EnumSortDirection> SortedColumn { get; set; }
        /// <summary>
        /// Anger om Attestgenomförandet är i projektnivå.
        /// </summary>
        /// <value>
        /// <c>true</c> if [projekt niva]; otherwise, <c>false</c>.
        /// </value>
        bool ProjektNiva { get; } 
    }
}
