using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.Integration;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Class for Managing Api Keys.
    /// </summary>
    public interface IFoApiKey
    {
        /// <summary>
        /// Gets the current api key for the selected customer.
        /// </summary>
        ApiKeyDTO GetApiKey();
        /// <summary>
        /// Creates a new api key for the selected customer.
        /// </summary>
        ApiKeyDTO CreateApiKey();
        /// <summary>
        /// Deletes the api key for the selected customer.
        /// </summary>
        Boolean DeleteApiKey(Int64 id);
        /// <summary>
        /// Checks the access level for the current program.
        /// </summary>
        EnumProgramBehorighet AccessLevel { get; }
    }

    /// <summary>
    /// Class for Managing Api Activation.
    /// </summary>
    public interface IFoApiActivation
    {
        /// <summary>
        /// Gets the current api Owner Guid for the selected customer.
        /// </summary>
        Guid GetGuid();
        /// <summary>
        /// Gets the current Tenant Id for the selected customer.
        /// </summary>
        string GetTenantId();
        /// <summary>
        /// Updates the api key for the selected customer.
        /// </summary>
        string UpdateApiKey();
        /// <summary>
        /// Creates a new api key for the selected customer, Update configuration values and replaces the customers Configuration File.
        /// </summary>
        String CreateApiKey();
        /// <summary>
        /// Gets the current api key for the selected customer.
        /// </summary>
        String GetApiKey();
        /// <summary>
        /// Deletes the api key for the selected customer, Delete configuration values and Restore the Configuration File.
        /// </summary>
        void DeleteApiKey();
        ///<summary>
        /// Checks if client user hase write access
        ///</summary>
        Boolean HasWriteAccess { get; }
    }
}
