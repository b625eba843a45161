/*
 * Defines serializable enums for absence transactions: format, partition, result code and time
 * type.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [Serializable]
    public enum AbsenceTransactionFormat
    {
        Interval,
        Hourly,
        Daily,
        Percentage,
        /// <summary>
        /// Undefined comes last and so has the value 4, not 0; an unset AbsenceTransactionFormat
        /// reads as Interval.
        /// </summary>
        Undefined
    }

    [Serializable]
    public enum AbsenceTransactionPartition
    {
        /// <summary>
        /// No member is 0, so default(AbsenceTransactionPartition) matches neither name.
        /// </summary>
        Single = 1,
        Multiple = 2
    }

    [Serializable]
    public enum AbsenceTransactionResult
    {
        None = 0,
        MissingSchema = 1,
        AbsenceExists = 2,
        ErrorInput = 3,
        Exceed = 4
    }

    [Serializable]
    public enum AbsenceTransactionTimeType
    {
        Schedule = 0,
        Absence = 1,
        Breaks = 2,
        Transaction = 3,
        shift = 4,
        Free = 5
    }
}
