/*
 * Start page settings from HamtaInstallningarStartsida: reason codes plus two sets of buttons,
 * each button a name with a value.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar
{
    /// <summary>
    /// Because the value type is generic, Knappar holds bool values and CustomKnappar holds
    /// strings, both in the same shape.
    /// </summary>
    public interface IInstallningarKnapparresultat<T>
    {
        T Value { get; set; }
        string Namn { get; set; }
    }

    public interface IInstallningarStartsidaresultat
    {
        IOrsakskodEntity[] Orsakskoder { get; set; }
        IInstallningarKnapparresultat<bool>[] Knappar { get; set; }
        IInstallningarKnapparresultat<string>[] CustomKnappar { get; set; }
    }
}
