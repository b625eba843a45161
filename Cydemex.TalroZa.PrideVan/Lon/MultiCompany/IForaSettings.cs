/*
 * COM-visible settings that hold just a settable year.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("7F293752-29F1-4671-B6DF-1D4684896873")]
    public interface IForaSettings
    {
        int Year { get; set; }
    }
}
