/*
 * Presence table returned by HamtaNarvarotabla: persons split into in and out lists, with a
 * status.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro
{
    public interface INarvaroresultat
    {
        IPersonEntity[] PersonerInne { get; set; }
        IPersonEntity[] PersonerUte { get; set; }
        NarvaroStatus Status { get; set; }
    }

    public interface IPersonEntity
    {
        /// <summary>
        /// AnstNr and Tidpunkt are strings here, whereas IAnstalldEntity types AnstNr as double.
        /// </summary>
        string AnstNr { get; set; }
        string Namn { get; set; }
        string Aktivitet { get; set; }
        string Tidpunkt { get; set; }
    }

    /// <summary>
    /// Same numbers and aliases as AvdelningStatus, but a separate type, so a value needs a cast to
    /// move between the two.
    /// </summary>
    public enum NarvaroStatus
    {
        OK = 0,
        EJ_OK = 1,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER = 2,
        GeneralError = EJ_OK,
        InvalidEmploymentNumber = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
    }
}
