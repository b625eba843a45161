/*
 * Wrapper holding ISchemaTrans items in a settable entities list, returned by PersonligtSchema and
 * GetSchedule.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface ISchemaList
    {
        List<ISchemaTrans> entities { get; set; }
    }
}
