/*
 * COM-visible interface with two read-write bool flags. COM clients bind to its fixed Guid, so
 * changing that Guid breaks them.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Guid("8FCA0E73-D52E-4DF7-B078-63DA473E1987")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface ITidRegistreringInstallningar
    {
        bool VisaKonteringKnapp { get; set; }
        bool VisaLunchKnapp { get; set; }
    }
}
