/*
 * ValideringsExceptionType values are powers of two so flags combine, for example Warning |
 * Information gives 6; with no zero member, an unset value matches no name. IValideringsException
 * pairs that type with a message, a settable key and a data dictionary.
 */
using System;
using System.Collections;

namespace Cydemex.TalroZa.PrideVan.Common.Exceptions
{
    [Flags]
    public enum ValideringsExceptionType
    {
        Default = 1,
        Warning = 2,
        Information = 4,
        Confirmation = 8
    }

    /// <summary>
	/// Summary description for ValideringsException.
	/// </summary>
	public interface IValideringsException
    {
        ValideringsExceptionType Type
        {
            get;
            set;
        }

        string Message
        {
            get;
        }
        object Key
        {
            get;
            set;
        }
        IDictionary Data
        {
            get;
        }
    }
}
