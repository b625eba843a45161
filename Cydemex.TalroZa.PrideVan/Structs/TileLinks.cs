/*
 * Holds application-relative page paths as const strings. The ~/ prefix resolves against the
 * ASP.NET application root, and const values are compiled into callers, so callers must be rebuilt
 * when a path changes.
 */
namespace Cydemex.TalroZa.PrideVan.Structs
{
    [System.Serializable()]
    public struct TileLinks
    {
        // Ledighetsansökan
        public const string VaccationApplicationPage = "~/tid/ledighetsansokan.aspx";
        
        // Planerad franvaro
        public const string PlannedAbsencePage = "~/tid/planeradfranvaro.aspx";
    }
}
