/*
 * Declares a COM-visible helper that exposes four read-only sub-helper properties, each typed by
 * its own IFoCydemexHelper interface.
 */
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    [ComVisible( true )]
    [Guid( "015F7EF1-5245-4B8D-A157-20B9431184F7" )]
    public interface IFoCydemexHelper {
        IFoCydemexHelperCydemexAdmin FoCydemexHelperCydemexAdmin { get;}
        IFoCydemexHelperAutoInloggning FoCydemexHelperAutoInloggning { get; }
        IFoCydemexHelperSecurity FoCydemexHelperSecurity { get; }
        IFoCydemexHelperValidator FoCydemexHelperValidator { get; }
    }
}
