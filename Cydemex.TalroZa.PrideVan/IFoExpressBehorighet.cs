/*
 * A COM-visible contract with one parameterless member returning bool.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Runtime.InteropServices;

    [ComVisible(true), System.Runtime.InteropServices.GuidAttribute("1470791B-0D38-4c2e-81A3-E662AA72F3F2")]
    public interface IFoExpressBehorighet
    {

        bool FinnsGjordaVal();
    }
}
