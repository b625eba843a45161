/*
 * Declares a COM-visible collection of rows with a cursor-style API: CurrentIndex and CurrentItem
 * sit beside First, Last, Next, Prev and their item-returning variants. Per-column methods take an
 * int index for the header, type, alignment and visibility. Each row is an IDataCollectionItem,
 * whose GetRowData returns a System.Array for an EnumPersonSokning tag and extra tag data.
 */
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;
namespace Cydemex.TalroZa.PrideVan {
    [ComVisible( true )]
    [Guid( "F10F243E-ADA7-4EC7-8F25-6331A6CE109D" )]
    public interface IDataCollection {
        int ColumnCount { get; }
        int Count { get; }
        int CurrentIndex { get; set; }
        IDataCollectionItem CurrentItem { get; }
        string FriendlyIdentity { get; }
        int IdentityColumn { get; }
        bool IsFirst { get; }
        bool IsLast { get; }
        int StdNumeric { get; }
        int StdString { get; }
        IDataCollectionItem this[ int Index ] { get; }
        void ClearCurrent();
        void First();
        EnumAlignment GetColumnAlignment( int Index );
        string GetColumnHeader( int Index );
        EnumColumnType GetColumnType( int Index );
        bool GetColumnVisible( int Index );
        bool GetColumnVisibleInGrid( int Index );
        void Last();
        /// <summary>
        /// Next and Prev return bool, and NextEnabled and PrevEnabled can be checked before calling
        /// them.
        /// </summary>
        bool Next();
        bool NextEnabled();
        IDataCollectionItem NextItem();
        bool Prev();
        bool PrevEnabled();
        IDataCollectionItem PrevItem();
        void SetColumnAlignment( int Index, EnumAlignment Value );
    }
    public interface IDataCollectionItem {
        System.Array GetRowData( EnumPersonSokning Tag, object TagData );
    }
}
