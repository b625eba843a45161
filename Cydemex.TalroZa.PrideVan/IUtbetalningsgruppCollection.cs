/*
 * Counted collection of IBoUtbetalningsgrupp with its owning IBoForetag, a lookup by integer kod,
 * and a DataTable export into a given DataSet.
 */
using System;
using System.Data;
using Cydemex.TalroZa.PrideVan.Globalt.Utbetalningsgrupp;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IUtbetalningsgruppCollection
    {     
        IBoUtbetalningsgrupp get_HittaUtbetalninggruppGivetKod(Int32 kod);

        Int32 Count { get; }

        IBoForetag Foretag { get; }

        DataTable GetDataTable(DataSet ds, Boolean TomtVarde);

    }
}
