/*
 * Two terminal enums with explicit integer values, so the numbers stay fixed even if members are
 * renamed or moved.
 */
namespace Cydemex.TalroZa.PrideVan.Globalt.Tidterminaler
{
    /// <summary>
    /// Five states, numbered 0 to 4.
    /// </summary>
    public enum AktiveringsState
    {
        VantarPaGodkannande = 0,
        OnlineTillatOfflinestamplingar = 1,
        OnlineTillatEjOfflinestamplingar = 2,
        OfflineTillatStamplingar = 3,
        OfflineTillatEjStamplingar = 4
    }

    public enum TemaState
    {
        Standad = 0,
        TerminalServer = 1
    }
}
