using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    /// <summary>
    /// Structure to latest changes JSON
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct CompanySettingLatestChangesJson
    {
        /// <summary>
        /// The name of the register.
        /// </summary>
        public string Register;
        /// <summary>
        /// The name of the field.
        /// </summary>
        public string Field;
        /// <summary>
        /// Whether the field is logged.
        /// </summary>
        public bool Logged;
    }
}
