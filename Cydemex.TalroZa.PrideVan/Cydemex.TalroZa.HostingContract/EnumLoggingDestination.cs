using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.HostingContract
{
    /// <summary>
    /// Enumeration for Logging Destination during LogActivity[ToString]
    /// Default is 'Information' Log
    /// </summary>
    public enum EnumLoggingDestination
    {
        /// <summary>
        /// Information is the first member, so it has value 0 and is what
        /// default(EnumLoggingDestination) returns; keep it first.
        /// </summary>
        Information,
        Analytics
    }
}
