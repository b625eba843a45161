/*
 * Data shapes for an employee information tile template: a template header, and a layout made of
 * rows plus a column dictionary.
 */
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Enums;
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Globalt.TileTemplate.EmployeeInformation
{
    #region Interfaces

    public interface IEmployeeInformationLayoutRow
    {
        int Id { get; set; }
        /// <summary>
        /// A row holds only integer column Ids, not the column objects.
        /// </summary>
        IEnumerable<int> Columns { get; set; }
    }

    public interface IEmployeeInformationLayoutColumn
    {
        int Id { get; set; }
        /// <summary>
        /// Content is typed as object, so its shape depends on Type. A document column fits
        /// IEmployeeInformationLayoutColumnContentDocument.
        /// </summary>
        object Content { get; set; }
        /// <summary>
        /// Nullable, so a column may have no type set.
        /// </summary>
        EnumEmployeeInformationLayoutColumnType? Type { get; set; }
        /// <summary>
        /// Width is a string, not a number.
        /// </summary>
        string Width { get; set; }
    }

    public interface IEmployeeInformationLayoutColumnContentDocument
    {
        string FileName { get; set; }
        string FileType { get; set; }
        int FileId { get; set; }
    }

    public interface IEmployeeInformationLayout
    {
        IEnumerable<IEmployeeInformationLayoutRow> Rows { get; set; }
        /// <summary>
        /// Keyed by int, which matches the column Ids that the rows list, so a row and its columns
        /// are joined by Id.
        /// </summary>
        Dictionary<int, IEmployeeInformationLayoutColumn> Columns { get; set; }
    }

    public interface IEmployeeInformationTemplate
    {
        int TemplateId { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool SystemSpecific { get; set; }
        int CategoryId { get; set; }
        int TemplateTypeId { get; set; }
    }
    #endregion
}
