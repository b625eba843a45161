using System;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing.UI
{
	/// <summary>
	/// Base inteface for SearchDialogModels
	/// </summary>
    public interface IBaseDataModel
    {
        /// <summary>
        /// PageSize Property
        /// <remarks>
        /// The number of rows to be returned each time a page is loaded
        /// </remarks>
        /// </summary>
        int PageSize { get; set; }
        /// <summary>
        /// The column that will be primarily filtered as a default value
        /// <remarks>
        /// The value is a index to the FilterColumns Property
        /// </remarks>
        /// </summary>
        int DefaultFilterColumnIndex { get; }

        /// <summary>
        /// Description Property
        /// <remarks>
        /// Readable description of what the SearchDialog does
        /// </remarks>
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Title Property
        /// <remarks>
        /// Readble title of the Searchdialog
        /// </remarks>
        /// </summary>
        String Title { get; }

        /// <summary>
        /// VisibleColumns Property
        /// <remarks>
        /// An array of strings containg the columnnames('table
        /// </remarks>
        /// </summary>
        String[] VisibleColumns { get; }

        /// <summary>
        /// FilterColumns Property
        /// <remarks>
        /// An array of strings containg the columnnames('table
        /// </remarks>
        /// </summary>
        String[] FilterColumns { get; }

        /// <summary>
        /// Holds column names like VisibleColumns and FilterColumns. Unlike those, no index
        /// property here points into it. DefaultFilterColumnIndex indexes FilterColumns and
        /// UniqueIDColumn indexes VisibleColumns, e.g. UniqueIDColumn 0 means the first visible
        /// column holds the ID.
        /// </summary>
        String[] ResultColumns { get; }

        /// <summary>
        /// UniqueIDColumn Property
        /// <remarks>
        /// Index to the VisibleColumns Property.
        /// Where a unique ID is found. This is used to make a shallow copy of the datatable, and therefor avoids
        /// duplicates. The user can never select several rows containing the same ID.
        /// </remarks>
        /// </summary>
        int UniqueIDColumn { get; }

        /// <summary>
        /// ColumnIndex and colIndex differ only in name. Both are column positions.
        /// </summary>
        int GetFillWeigth(int ColumnIndex);
        String GetHumanName(int colIndex);
	}
}
