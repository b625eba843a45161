using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Enums;
using System.Xml.Serialization;
using System.Linq;


namespace Cydemex.TalroZa.PrideVan.Utdata.Common
{
    /// <summary>
    /// Interface for filter action items.
    /// </summary>
    public interface IFilterActionItem
    {
        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        EnumGroupAction Action { get; set; }

        /// <summary>
        /// Gets or sets the object the action applies to.
        /// </summary>
        /// <value>The action object.</value>
        EnumFilterActionObjects ActionObject { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the value that triggers the action.
        /// </summary>
        /// <value>The on value.</value>
        string OnValue { get; set; }
    }

    /// <summary>
    /// Interface för filterklasser.
    /// </summary>
    public interface IFilterBase
    {
        /// <summary>
        /// XmlSerializer reads attributes from the concrete class it serializes, not from the
        /// interface. Each implementation must therefore repeat [XmlIgnore] on this and the other
        /// XmlIgnore members to keep them out of the XML.
        /// </summary>
        [XmlIgnore]
        bool _InternalLock { get; set; }

        /// <summary>
        /// Gets or sets the a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow null value].
        /// </summary>
        /// <value><c>true</c> if [allow null value]; otherwise, <c>false</c>.</value>
        bool AllowNullValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [changed other filter visibility].
        /// </summary>
        /// <value><c>true</c> if [changed other filter visibility]; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        bool ChangedOtherFilterVisibility { get; }

        /// <summary>
        /// Gets or sets the default values.
        /// </summary>
        /// <value>The default values</value>
        IValueCollection DefaultValues { get; set; }

        /// <summary>
        /// Gets or sets the index of the display.
        /// </summary>
        /// <value>The index of the display</value>
        int DisplayIndex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [empty return all].
        /// </summary>
        /// <value><c>true</c> if [empty return all]; otherwise, <c>false</c>.</value>
        bool EmptyReturnAll { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the field info.
        /// </summary>
        /// <value>The field info.</value>
        List<string> FieldInfo { get; set; }

        /// <summary>
        /// Gets or sets the filter source.
        /// </summary>
        /// <value>The filter source.</value>
        IudFilterSourceBase FilterSource { get; set; }

        /// <summary>
        /// Gets or sets the type of the filter.
        /// </summary>
        /// <value>The type of the filter.</value>
        EnumFilterType FilterTyp { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is frequent.
        /// </summary>
        /// <value><c>true</c> if frequent; otherwise, <c>false</c>.</value>
        bool Frequent { get; set; }

        /// <summary>
        /// Gets or sets the index of the group.
        /// </summary>
        /// <value>The index of the group.</value>
        int GroupIndex { get; set; }

        /// <summary>
        /// Gets or sets the type of the input mask.
        /// </summary>
        /// <value>The type of the input mask.</value>
        EnumInputMaskType InputMaskType { get; set; }

        /// <summary>
        /// Gets the internal_ text label.
        /// </summary>
        /// <value>The internal_ text label.</value>
        string Internal_TextLabel { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is lock.
        /// </summary>
        /// <value><c>true</c> if lock; otherwise, <c>false</c>.</value>
        bool Lock { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [no value support].
        /// </summary>
        /// <value><c>true</c> if [no value support]; otherwise, <c>false</c>.</value>
        bool NoValueSupport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is refresh.
        /// </summary>
        /// <value><c>true</c> if refresh; otherwise, <c>false</c>.</value>
        bool Refresh { get; set; }

        /// <summary>
        /// Gets or sets the displayed filter values.
        /// </summary>
        /// <value>The enum syncronizeState.</value>
        EnumSyncronizeState EnumSyncronizeState { get; set; }

        /// <summary>
        /// Gets or sets the type of the system defined.
        /// </summary>
        /// <value>The type of the system defined.</value>
        EnumUdSystemDefinedTypes SystemDefinedType { get; set; }

        /// <summary>
        /// Gets or sets the text label.
        /// </summary>
        /// <value>The text label.</value>
        string TextLabel { get; set; }

        /// <summary>
        /// Gets or sets the text displayed in the UI
        /// </summary>
        /// <value>The text label.</value>
        string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [trigger filter actions].
        /// </summary>
        /// <value><c>true</c> if [trigger filter actions]; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        bool TriggerFilterActions { get; set; }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        Type Type { get; }

        /// <summary>
        /// Gets or sets the unique ID.
        /// </summary>
        /// <value>The unique ID.</value>
        string UniqueID { get; set; }

        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        /// <value>The values.</value>
        [XmlIgnore]
        List<string> Values { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/> is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        bool Visible { get; set; }

        /// <summary>
        /// Gets or sets the filter provider.
        /// </summary>
        /// <value>The filter rovider.</value>
        FilterProviderEnum FilterProvider { get; set; }

        /// <summary>
        /// Clears the items.
        /// </summary>
        void ClearItems();

        /// <summary>
        /// Determines whether the specified fb is enum quals.
        /// </summary>
        /// <param name="fb">The filter base.</param>
        /// <returns>
        /// <c>True</c> if the specified fb is equal; otherwise, <c>false</c>.
        /// </returns>
        bool IsEqual(IFilterBase fb);

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// <c>True</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        bool IsValid();

        /// <summary>
        /// Determines whether this instance is valid as text.
        /// </summary>
        /// <returns>
        /// <c>True</c> if this instance is valid as text; otherwise, <c>false</c>.
        /// </returns>
        string IsValidAsText();

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        string ToString();

        /// <summary>
        /// Indicates if this filter will provide data for a pager
        /// </summary>
        bool SupportsPageing { get; set; }

        /// <summary>
        /// Determines whether this instance is variabel.
        /// </summary>
        /// <returns>
        ///     <c>True</c> if this instance is variabel; otherwise, <c>false</c>.
        /// </returns>
        bool IsVariabel();

        /// <summary>
        /// Kakan Only
        /// Get the Public Filter Type of this filter
        /// </summary>
        EnumFilterType FilterTypExt { get; set; }

        /// <summary>
        /// Localy represents if this Filter has been intialized from the original FilterBase
        /// </summary>
        [XmlIgnore]
        bool IsLoaded { get; set; }
    }


    /// <summary>
    /// interface for FilterCheckBox class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.FilterCheckBox"/>
    public interface IFilterCheckBox
    {
        /// <summary>
        /// Gets or sets a value indicating whether checked.
        /// </summary>
        /// <value><c>true</c> if checked; otherwise, <c>false</c> .</value>
        bool Checked { get; set; }

        /// <summary>
        /// Gets or sets the kontroll mot anst per.
        /// </summary>
        /// <value>The kontroll mot anst per.</value>
        string KontrollMotAnstPer { get; set; }

        /// <summary>
        /// Gets a value indicating whether refresh.
        /// </summary>
        /// <value><c>true</c> if refresh; otherwise, <c>false</c> .</value>
        bool Refresh { get; }

        /// <summary>
        /// Gets the unique ID.
        /// </summary>
        /// <value>The unique ID.</value>
        string UniqueID { get; }
    }


    /// <summary>
    /// interface for FilterComboBox class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.FilterComboBox"/>
    public interface IFilterComboBox
    {
        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>The items.</value>
        List<IFilterListItem> Items { get; set; }

        /// <summary>
        /// Selected Value
        /// </summary>
        string Value { get; set; } //JSON friendly for React

        /// <summary>
        /// Gets if this SyncState here should refresh then UDsync is triggered.
        /// </summary>
        /// <value><c>true</c> if Refresh; otherwise, <c>false</c> .</value>
        bool Refresh { get; }

        /// <summary>
        /// Gets the unique ID for this SyncState.
        /// </summary>
        /// <value>The unique ID.</value>
        string UniqueID { get; }
    }

    /// <summary>
    /// interface for FilterComboBoxIntervall class.
    /// </summary>
    public interface IFilterComboBoxIntervall : IFilterBase
    {
        /// <summary>
        /// Gets the items from list.
        /// </summary>
        /// <value>The items from list.</value>
        List<IFilterListItem> ItemsFrom { get; }

        /// <summary>
        /// Gets the items to list.
        /// </summary>
        /// <value>The items to list.</value>
        List<IFilterListItem> ItemsTo { get; }


        /// <summary>
        /// Gets or sets the value from.
        /// </summary>
        /// <value>
        /// The value from.
        /// </value>
        string ValueFrom { get; set; } //JSON FRIENDLY FOR REACT

        /// <summary>
        /// Gets or sets the value to.
        /// </summary>
        /// <value>
        /// The value to.
        /// </value>
        string ValueTo { get; set; }//JSON FRIENDLY FOR REACT
    }


    /// <summary>
    /// Interface for FilterDatePicker class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.FilterDatePicker"/>
    public interface IFilterDatePicker
    {
        /// <summary>
        /// Gets the value as string.
        /// </summary>
        string Value { get; set; } //JSON FRIENDLY FOR REACT

        /// <summary>
        /// Gets a value indicating whether refresh.
        /// </summary>
        /// <value><c>true</c> if refresh; otherwise, <c>false</c> .</value>
        bool Refresh { get; }

        /// <summary>
        /// Gets the unique ID.
        /// </summary>
        /// <value>The unique ID.</value>
        string UniqueID { get; }

        /// <summary>
        /// Determines whether [is value valid as date].
        /// </summary>
        /// <param name="s">The string to validate as date.</param>
        /// <param name="result">The result.</param>
        /// <returns>
        /// <c>True</c> if [is value valid as date] [the specified s]; otherwise, <c>false</c>.
        /// </returns>
        bool TryParse(string s, out string result);//JSON FRIENDLY FOR REACT
    }

    /// <summary>
    /// interface for FilterDatePickerIntervall class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    public interface IFilterDatePickerIntervall : IFilterBase
    {
        /// <summary>
        /// Gets or sets the value from.
        /// </summary>
        /// <value>The value from.</value>
        string ValueFrom { get; set; }//JSON FRIENDLY FOR REACT

        /// <summary>
        /// Gets or sets the value to.
        /// </summary>
        /// <value>The value to.</value>
        string ValueTo { get; set; }//JSON FRIENDLY FOR REACT

        /// <summary>
        /// Determines whether [is value valid as date] [the specified s].
        /// </summary>
        /// <param name="s">The string to validate as date.</param>
        bool TryParse(string s, out string result);//JSON FRIENDLY FOR REACT
    }


    /// <summary>
    /// interface for FilterListItem class.
    /// </summary>
    public interface IFilterListItem
    {
        /// <summary>
        /// Only a getter is exposed, yet any caller holding the returned array can still write its
        /// elements.
        /// </summary>
        string[] AssociatedTexts { get; }
        /// <summary>
        /// Gets or sets a value indicating whether selected.
        /// </summary>
        /// <value><c>true</c> if selected; otherwise, <c>false</c> .</value>
        bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        /// <value>The sort direction.</value>
        EnumSortDirection SortDirection { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        string Text { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        string Value { get; set; }
    }

    /// <summary>
    /// Filter Pageing interface.
    /// </summary>
    public interface IFilterPageing
    {
        /// <summary>
        /// List of all Selected items (RAW)
        /// </summary>
        List<IFilterListItem> SelectedItemsPageing { get; set; }

        /// <summary>
        /// List of all Selected items by Old compatibility coding most
        /// for parsing by SQL generating.
        /// </summary>
        List<IFilterListItem> SelectedItemsOldCompatibility { get; set; }

        /// <summary>
        /// Support pageing
        /// </summary>
        bool SupportsPageing { get; set; }

        /// <summary>
        /// Set Value for Pageing Operation
        /// </summary>
        void SetPageingOperation(FilterPageingOperation operation, string searchField, string searchText, int page);

        /// <summary>
        ///  Reset of Pageing
        /// </summary>
        void ResetPageingOperation(bool first, bool previous, bool next, bool last);

        /// <summary>
        /// Has no setter; within this interface the operation is only supplied through
        /// SetPageingOperation.
        /// </summary>
        FilterPageingOperation GetPageingOperation { get; }

        /// <summary>
        /// Also passed as searchText to SetPageingOperation, so it can be set two ways; an
        /// implementation should keep both paths in step.
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Likewise set by the searchField argument of SetPageingOperation.
        /// </summary>
        string SearchField { get; set; }

        /// <summary>
        /// SearchFieldsDescriptions is a separate list; nothing in the interface keeps the two
        /// lists the same length or order.
        /// </summary>
        List<string> SearchFields { get; set; }

        List<string> SearchFieldsDescriptions { get; set; }

        /// <summary>
        /// First, Previous, Next and Last are read-only. ResetPageingOperation takes them as four
        /// bools in this same order, and a swapped argument still compiles.
        /// </summary>
        bool First { get; }

        bool Previous { get; }

        bool Next { get; }

        bool Last { get; }

        /// <summary>
        /// Also supplied as page to SetPageingOperation. Nothing here fixes whether pages count
        /// from 0 or 1, or keeps Page within PageCount.
        /// </summary>
        int Page { get; set; }

        /// <summary>
        /// Has a setter, so the count is assigned by whoever fills the pager rather than guaranteed
        /// by the interface.
        /// </summary>
        int PageCount { get; set; }

        /// <summary>
        /// Indicates if this filter should work as a 'Hit list' (i.e. displays which data is selected) instead of 'Input list'. 
        /// </summary>
        bool SingleChoise { get; set; }
    }


    /// <summary>
    /// interface for FilterSortableMultiSelectionList class.
    /// </summary>
    public interface IFilterSortableMultiSelectionList : IFilterCheckBoxList, IFilterBase
    {
        /// <summary>
        /// Sets the selected items to sort.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <param name="directionArray">The direction array. "" or null sets the direction as ascending("a") for the currently selected values.</param>
        void SetSelectedItems(string[] selectedItems, string[] directionArray);
    }

    /// <summary>
    /// Inteface for FilterTextBox class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.FilterTextBox"/>
    public interface IFilterTextBox
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterTextBox"/> is refresh.
        /// </summary>
        /// <value><c>true</c> if refresh; otherwise, <c>false</c>.</value>
        bool Refresh { get; }

        /// <summary>
        /// Gets the unique ID.
        /// </summary>
        /// <value>The unique ID.</value>
        string UniqueID { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterTextBox"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool Enabled { get; set; }
    }

    /// <summary>
    /// interface for FilterTextBoxIntervall class.
    /// </summary>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.IFilterBase"/>
    ///<seealso cref="Cydemex.TalroZa.PrideVan.Utdata.Common.FilterTextBoxIntervall"/>
    public interface IFilterTextBoxIntervall : IFilterBase
    {
        /// <summary>
        /// Gets or sets the value from.
        /// </summary>
        /// <value>The value from.</value>
        string ValueFrom { get; set; }

        /// <summary>
        /// Gets or sets the value to.
        /// </summary>
        /// <value>The value to.</value>
        string ValueTo { get; set; }
    }


    /// <summary>
    /// Interface for UdInfo class.
    /// </summary>
    public interface IUdInfo
    {
        /// <summary>
        /// Gets or sets the utgivare.
        /// </summary>
        /// <value>The utgivare.</value>
        string Utgivare { get; set; }

        /// <summary>
        /// Gets or sets the CreatedBy.
        /// </summary>
        /// <value>The CreatedBy.</value>
        string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the lop nr anv.
        /// </summary>
        /// <value>The lop nr anv.</value>
        int LopNrAnv { get; set; }

        /// <summary>
        /// Gets or sets the kommentar.
        /// </summary>
        /// <value>The kommentar.</value>
        string Kommentar { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>The comments.</value>
        string Comments { get; set; }


        /// <summary>
        /// Gets or sets the beskrivning.
        /// </summary>        
        /// <value>The beskrivning.</value>
        string Beskrivning { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>        
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the ändrad.
        /// </summary>
        /// <value>The ändrad.</value>
        DateTime Ändrad { get; set; }

        /// <summary>
        /// Gets or sets the last modified.
        /// </summary>
        /// <value>The last modified.</value>
        DateTime LastModified { get; set; }

        /// <summary>
        /// Gets or sets the skapad.
        /// </summary>
        /// <value>The skapad.</value>
        DateTime Skapad { get; set; }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>The creation date.</value>
        DateTime CreationDate { get; set; }


        /// <summary>
        /// Gets or sets the Contract number.
        /// </summary>
        /// <value>The Contract number.</value>
        string Avtalsnummer { get; set; }

        /// <summary>
        /// Gets or sets the guid.
        /// </summary>
        /// <value>The guid.</value>
        string Guid { get; set; }
    }

    /// <summary>
    /// Interface for value base.
    /// </summary>
    public interface IValueBase
    {
        /// <summary>
        /// Gets or sets a value indicating whether [allow empty value].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow empty value]; otherwise, <c>false</c>.
        /// </value>
        bool AllowEmptyValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow null value].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow null value]; otherwise, <c>false</c>.
        /// </value>
        bool AllowNullValue { get; set; }

        /// <summary>
        /// Gets or sets the filter actions.
        /// </summary>
        /// <value>The filter actions.</value>
        List<IFilterActionItem> FilterActions { get; set; }

        /// <summary>
        /// Gets or sets the filter source.
        /// </summary>
        /// <value>The filter source.</value>
        string FilterSource { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the value prefix.
        /// </summary>
        /// <value>The value prefix.</value>
        EnumUdValuePrefix ValuePrefix { get; set; }

        /// <summary>
        /// Gets or sets the value suffix.
        /// </summary>
        /// <value>The value suffix.</value>
        EnumUdValueSuffix ValueSuffix { get; set; }

        /// <summary>
        /// Gets or sets the type of the value.
        /// </summary>
        /// <value>The type of the value.</value>
        EnumValueType ValueType { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        string ToString();
    }

    /// <summary>
    /// Type of IFilterBase.DefaultValues.
    /// </summary>
    public interface IValueCollection
    {
        /// <summary>
        /// Has a setter, so the whole list can be replaced, including with null.
        /// </summary>
        List<IValueBase> ValuesList { get; set; }
        /// <summary>
        /// Returns an IValueBase; which instance comes back is up to the implementation.
        /// </summary>
        IValueBase Add(IValueBase AValueBase);
        /// <summary>
        /// No setter; entries are changed through ValuesList or Add.
        /// </summary>
        List<string> ValuesListAsStrings { get; }

    }
    /// <summary>
    /// Interface för UdFilterSourceBase.
    /// </summary>
    public interface IudFilterSourceBase
    {
        /// <summary>
        /// Gets or sets the type of the filter source.
        /// </summary>
        /// <value>The type of the filter source.</value>
        EnumUdFilterSourceType FilterSourceType { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Returns the text that the source provide
        /// </summary>
        /// <returns>A String containing dispaly data</returns>
        string ValueStrData(string DisplayText);
    }


    /// <summary>
    /// Interface for UdSysConstValidation.
    /// </summary>
    public interface IudSysConstValidation
    {
        /// <summary>
        /// Sets up the system defined values.
        /// </summary>
        /// <returns>List with the values.</returns>
        List<string> SetupSystemDefinedDateValues();

        /// <summary>
        /// Gets the setup system defined values date types.
        /// </summary>
        /// <value>
        /// The setup system defined values date.
        /// </value>
        /// <remarks>Hardcoded values are used.</remarks>
        EnumUdSystemDefinedTypes[] NonStaticGetSetupSystemDefinedValuesDate { get; }

        /// <summary>
        /// A Method that return all none Sytem Defined Date as a readable Enumchoiseconstant.
        /// </summary>
        /// <param name="sdt">The sdt.</param>
        /// <param name="noValueSupport">if set to <c>true</c> [no value support].</param>
        string NonSystemDateDefinedTypeToString(EnumUdSystemDefinedTypes sdt, bool noValueSupport);
    }

}
