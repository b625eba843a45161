namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    /// <summary>
    /// The read and write flags are independent; setting one does not set the other.
    /// </summary>
    [System.Serializable]
    public class PermissionDTO
    {
        /// <summary>
        /// The resource id for which the permission applies to. If read is set, any list of apps should not be set
        /// </summary>
        public int[] AppId { get; set; }
        /// <summary>
        /// Indicate if read permission is given
        /// </summary>
        public bool ReadPermission { get; set; }
        /// <summary>
        /// Indicate if write permission is given
        /// </summary>
        public bool WritePermission { get; set; }
    }
}
