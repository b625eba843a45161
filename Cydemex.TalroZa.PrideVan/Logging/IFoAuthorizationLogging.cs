/*
 * COM-visible check that reports whether logging is switched on for a given authorization type
 * string.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Logging
{
    [ComVisible(true), Guid("f97361f5-7c6f-430f-82bc-1d80cedf791c")]
    public interface IFoAuthorizationLogging
    {
        bool CheckIfLoggingIsActivated(string authorizationType);
    }
}
