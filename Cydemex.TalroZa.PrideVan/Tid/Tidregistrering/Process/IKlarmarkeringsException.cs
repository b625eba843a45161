/*
 * Mirrors the public members of System.Exception, including the serialization hook GetObjectData,
 * and adds Kontroll. Callers can then inspect such an exception through this interface instead of
 * through its class.
 */
using System;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Process
{
    public interface IKlarmarkeringsException
    {
        #region Properties

        IDictionary Data { get; }

        String HelpLink { get; set; }

        /// <summary>
        /// The one member that System.Exception does not have.
        /// </summary>
        EnumKlarmarkeringKontoll Kontroll { get; }

        string Message { get; }

        String Source { get; set; }

        string StackTrace { get; }

        #endregion

        #region Methodes

        Exception GetBaseException();

        void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context);

        Type GetType();

        string ToString();

        #endregion
    }
}
