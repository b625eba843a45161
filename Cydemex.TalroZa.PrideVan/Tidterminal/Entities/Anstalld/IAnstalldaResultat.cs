/*
 * Paged list of employees for offline use, returned by HamtaOfflineAnstallda. Each entry carries a
 * company, a person id, an employment number, a name and a work rule.
 */
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld
{
    public interface IAnstalldEntity
    {
        int FtgNr { get; set; }
        int P_ID { get; set; }
        double AnstNr { get; set; }
        string ExterntID { get; set; }
        string Namn { get; set; }
        int Arbregel { get; set; }
    }

    public interface IAnstalldaResultat
    {
        IAnstalldEntity[] Anstallda { get; set; }
        /// <summary>
        /// Pairs with the pageNumber and pageSize arguments of HamtaOfflineAnstallda.
        /// </summary>
        int PageCount { get; set; }
    }
}
