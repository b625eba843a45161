/*
 * Read-only record that repeats the three IForetagInfo fields and adds Adress, PostNr and Ort
 * without inheriting IForetagInfo, so neither type converts to the other.
 */
using System;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoForetagsAdressInfo
    /// </summary>
    public interface IForetagsAdressInfo
    {
        String Adress { get; }
        Int32 ForetagsNummer { get; }
        String Namn { get; }
        String OrganisationsNummer { get; }
        String Ort { get; }
        String PostNr { get; }
    }
}
