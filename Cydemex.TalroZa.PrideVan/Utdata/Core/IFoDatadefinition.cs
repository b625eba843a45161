/*
 * Declares lookups keyed by integer lop numbers. GetLopNrDatadefinition returns an int, and
 * GetUrsprung and GetUdInfo take an int named lopNrDatadefinition.
 */
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Utdata.Common;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Utdata.Core
{
    /// <summary>
    /// Interface för <see cref="Cydemex.TalroZa.PrideVan.Utdata.Core.FoDatadefinition"/> klassen.
    /// </summary>
    public interface IFoDatadefinition
    {
        int GetLopNrDatadefinition(int lopNr);
        List<string> GetUrsprung(int lopNrDatadefinition);

        /// <summary>
        /// Takes a format lop number and returns the same List&lt;string&gt; shape as GetUrsprung.
        /// </summary>
        List<string> GetUrsprungFromLopNrFormat(int lopNrFormat);

        IUdInfo GetUdInfo(int lopNrDatadefinition);
    }
}
