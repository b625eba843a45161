/*
 * A COM-visible contract exposing two get-only DataSet properties, dsLan and dsKommuner.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Runtime.InteropServices;
    using System.Data;

    [ComVisible(true), System.Runtime.InteropServices.GuidAttribute("3112689A-8701-4287-9764-2426D8AF4F6B")]
    public interface IFoLanKommun
    {
        DataSet dsLan
        {
            get;
        }

        DataSet dsKommuner
        {
            get;
        }
    }
}
