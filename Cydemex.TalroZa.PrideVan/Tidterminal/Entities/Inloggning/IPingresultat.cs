/*
 * Result of Ping: a connection status, the server time, cache and update timings, a theme, display
 * flags and a minimum required version string.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning
{
    /// <summary>
    /// EjForsokt is 0 and the other base members step by 10. The later members are aliases, so
    /// Online and OnlineTillatEjOfflinestamplingar are both 30 and cannot be told apart at run
    /// time.
    /// </summary>
    public enum Inloggningsstatus
    {
        EjForsokt,
        VantarPaGodkannande = 10,
        OnlineTillatOfflinestamplingar = 20,
        OnlineTillatEjOfflinestamplingar = 30,
        OfflineTillatStamplingar = 40,
        OfflineTillatEjStamplingar = 50,
        Inloggningsfel = 60,
        Versionsfel = 70,
        ServerDownSchemasaved = 80,
        Auktoriserad = OnlineTillatOfflinestamplingar,
        Online = OnlineTillatEjOfflinestamplingar,
        Frånkopplad = OfflineTillatStamplingar,
        Offline = OfflineTillatEjStamplingar,
        Ej_godkand = VantarPaGodkannande,
        Felaktigversion = Versionsfel,
        IncorrectProtocol = Versionsfel,
        Unknown = EjForsokt,
    }

    public enum Temastatus
    {
        Standad = 0,
        TerminalServer = 1
    }

    public interface IPingresultat
    {
        Inloggningsstatus Status { get; set; }
        /// <summary>
        /// These time values are nullable, so a result may carry none of them. Check HasValue
        /// before reading Value.
        /// </summary>
        DateTime? Servertid { get; set; }
        TimeSpan? CacheTTL { get; set; }
        TimeSpan? CacheStartTime { get; set; }
        TimeSpan? UpdateTime { get; set; }
        Temastatus Tema { get; set; }
        bool VisaValkomstsida { get; set; }
        bool FiltreraInledandeNollor { get; set; }
        string MinRequiredVersion { get; set; }
    }
}
