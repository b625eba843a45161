/*
 * Payment tile data as a DataTable, plus company and authorization checks and the user's name and
 * employee number.
 */
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoPaymentTile
    {
        DataTable GetTileData();
        bool CheckIfActiveCompany(int companyId);
        bool PublishedReportsAuthorizedForSingelUser();
        string GetUserName();
        string GetEmployeeNo();
    }
}
