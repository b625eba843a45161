using System.Resources;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Configuration;
using System.Collections.Generic;


namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
    /// <summary>
    /// Represents a Page containing objects of type OBJECT
    /// OBJECT can be a DataRow if the Pager is paging a DataTable
    /// </summary>
    /// <typeparam name="OBJECT"></typeparam>
    public interface IPage<OBJECT> : IPage, IExtractTable<OBJECT>, IEnumerable<OBJECT>
    {
        OBJECT this[int index]
        {
            get;
        }
        /// <summary>
        /// Takes a predicate rather than an item, so it finds a match, not an equal object.
        /// </summary>
        int IndexOf(ComparePredicate<OBJECT> suspect);
    }
}
