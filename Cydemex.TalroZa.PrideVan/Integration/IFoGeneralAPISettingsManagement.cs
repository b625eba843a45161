/*
 * Manages API integration settings. It covers per-integration activation and test-service flags,
 * lists of APIs and companies, and named settings that apply to a list of companies with property
 * values keyed by property Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoGeneralAPISettingsManagement
    {
        /// <summary>
        /// Same signature as the matching call in IDoGeneralSTASettingsManagement, including the
        /// default token and baseurl.
        /// </summary>
        bool UseTestService(EnumIntegrations integrationId, string token = "", string baseurl  = "");
        bool Activated(EnumIntegrations integrationId);
        void ActivateService(bool activate, EnumIntegrations integrationId);
        DataSet GetApisDataSet();
        DataTable GetSpecificApiPropertyValues(EnumIntegrations integration, List<string> propertyList);
        IDictionary<int, string> GetCompaniesTable();
        IDictionary<int, string> GetCompaniesTableWithCommonRegisters(int companyId, int[] registerIDs);
        /// <summary>
        /// Returns an int. The update, delete, XML and certificate calls all pick a setting by an
        /// int settingId.
        /// </summary>
        int CreateSetting(string title, List<int> companies, Dictionary<int, string> propertyValues);
        void UpdateSetting(int settingId, string title, List<int> companies, Dictionary<int, string> propertyValues);
        void DeleteSetting(int settingId);
        void SaveSettingXml(int typeId, int settingId, string XML);
        /// <summary>
        /// Reads back what SaveSettingXml stored, for the same typeId and settingId pair.
        /// </summary>
        DataTable LoadSettingXml(int typeId, int settingId);
        /// <summary>
        /// The certificate is passed as raw bytes, together with its name, password, thumbprint,
        /// issuer and expiry.
        /// </summary>
        void SaveCertificate(int settingId, int propertyId, Byte[] file, string name, string password, string tumbprint, string issuer, DateTime expirationDate);
        Boolean HasWriteAccessManage { get; }
        int CurrentCompanyID { get; }
    }
}
