using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    /// <summary>
    /// Structure containing company settings for logging operations
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct CompanySettingClearLogJson
    {
        /// <summary>
        /// Number of days
        /// </summary>
        public int NumberOfDays;
    }
}
