using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    /// <summary>
    /// Structure containing company settings
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct CompanySetting
    {
        /// <summary>
        /// JSON string containing settings
        /// </summary>
        public string Settings;

        /// <summary>
        /// Last modified by
        /// </summary>
        public int? ModifiedBy;

        /// <summary>
        /// Timestamp for last modification
        /// </summary>
        public DateTime? ModifiedDatetime;
    }
}
