/*
 * Extends IFilterBase with a list of IFilterListItem entries, a string Value, selection by an
 * array of values, and paging state set through SetPageingOperation with a search field, search
 * text and page number.
 */
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Utdata.Common;

namespace Cydemex.TalroZa.PrideVan{
    public interface IFilterCheckBoxList : IFilterBase {
        List<IFilterListItem> Items { get; set; }
        string Value { get; set; }
        void SetSelectedItems(string[] selectedValues);

        int PageCount { get; set; }

        List<IFilterListItem> SelectedItemsPageing { get; set; }

        void SetPageingOperation(FilterPageingOperation operation,string searchField, string searchText, int page);

        List<string> SearchFieldsDescriptions { get; set; }
    }
}
