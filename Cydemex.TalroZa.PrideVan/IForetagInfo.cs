/*
 * COM-visible read-only record of ForetagsNummer, Namn and OrganisationsNummer; the Guid pins its
 * COM interface id.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för:TfoForetagInfo
    /// </summary>
    [Guid("63AFF977-84A1-42F9-B4DE-52B5AF88B221")]
    [ComVisible(true)]
    public interface IForetagInfo
        {
            int ForetagsNummer { get; }
            string Namn { get; }
            string OrganisationsNummer { get; }
        }
}
