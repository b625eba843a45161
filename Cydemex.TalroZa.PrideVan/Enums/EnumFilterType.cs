/*
 * Two serializable enums for filters, one for the object a filter action targets and one for the
 * filter control kind, implicitly numbered from ectCheckBoxList at 0.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [Serializable]
    public enum EnumFilterActionObjects
    {
        DataSource,
        Filter,
        Unknown
    }


    [Serializable]
    public enum EnumFilterType
    {
        ectCheckBoxList,
        ectCheckBox,
        ectTextBox,
        ectDatePicker,
        ectComboBox,
        ectTextBoxIntervall,
        ectComboBoxIntervall,
        ectDatePickerIntervall,
        ectHistory,
        ectLabel,
        ectSortableMultiSelectionList
    }
}
