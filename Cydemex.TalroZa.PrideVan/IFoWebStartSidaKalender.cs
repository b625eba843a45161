/*
 * Exposes an access flag and a calendar lookup between two date strings.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoWebStartSidaKalender
    {
        bool AccessToNoteringarPage { get; }
        object HamtaKalenderBevakning(string StartDatum, string SlutDatum);
    }
}
