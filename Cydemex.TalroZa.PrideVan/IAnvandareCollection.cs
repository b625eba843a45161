/*
 * Declares a collection of IBoAnvandare with Add and Remove, an indexer that takes any object,
 * lookups by an int id or a signature string, and export into a DataTable.
 */
using System;
using System.Data;
using Cydemex.TalroZa.PrideVan.Structs;

namespace Cydemex.TalroZa.PrideVan {
    public interface IAnvandareCollection {
        ICydemexStateLegacy CydemexState { get; }
        int Count { get; }
        IBoAnvandare Add();
        IBoAnvandare this[ object Index ] { get; }
        IBoAnvandare FindLopNrAnvandare( int AnvID );
        IBoAnvandare FindSignatur( String Signatur );
        DataTable GetDataTable( DataSet ds );
        void Remove( int Index );
    }
}
