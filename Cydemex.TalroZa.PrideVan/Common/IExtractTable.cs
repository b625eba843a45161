/*
 * Predicate delegates plus a contract that produces a named table as a strongly typed DataTable
 * subclass. Overloads mix optional parts: a UInt32 criteria value, a column filter, a row filter
 * over ENTITY, an AcceptRows flag and a target DataSet, and the widest form also takes a template
 * table. The new() constraint lets an implementation create T itself.
 */
using System;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Common
{
    /// <summary>
    /// Column filter: returns true or false for one DataColumn.
    /// </summary>
    public delegate bool ColumnDefinitionPredicate(DataColumn suspect);
    /// <summary>
    /// Row filter: returns true or false for one item of type T.
    /// </summary>
    public delegate bool ExtractPredicate<T>(T suspect);

    public interface IExtractTable<ENTITY>
    {
        /// <summary>
        /// A bare null second argument, as in ExtractTable&lt;T&gt;(name, null), is ambiguous
        /// between the DataSet and ExtractPredicate overloads and does not compile without a cast;
        /// the same holds for (name, true, null).
        /// </summary>
        T ExtractTable<T>(string tableName) where T : DataTable, new();
        T ExtractTable<T>(string tableName, DataSet CreateIn) where T : DataTable, new();
        T ExtractTable<T>(string tableName, bool AcceptRows) where T : DataTable, new();
        T ExtractTable<T>(string tableName, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, bool AcceptRows, DataSet CreateIn) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, bool AcceptRows) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, bool AcceptRows, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, DataSet ds, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, DataSet ds, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, DataSet ds, bool AcceptRows, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, bool AcceptRows, DataSet CreateIn) where T : DataTable, new();
        T ExtractTable<T>(string tableName, ColumnDefinitionPredicate columnMatchFunction, bool AcceptRows, DataSet CreateIn, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, ColumnDefinitionPredicate colldef, bool AcceptRows, DataSet CreateIn, ExtractPredicate<ENTITY> rowMatchFunction) where T : DataTable, new();
        T ExtractTable<T>(string tableName, UInt32 criteria, ColumnDefinitionPredicate colldef, bool AcceptRows, DataSet CreateIn, ExtractPredicate<ENTITY> rowMatchFunction, DataTable shallowCloneTemplate) where T : DataTable, new();
    }
}
