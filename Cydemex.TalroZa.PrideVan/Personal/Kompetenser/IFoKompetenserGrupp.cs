using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Personal.Kompetenser
{
    /// <summary>
    /// Denna lösning gör så att man kan hantera föreskrifter på kompetenser och vilka som får använda
    /// </summary>
    public interface IFoKompetenserGrupp
    {
        /// <summary>
        /// Getter/setter för persondata urval
        /// </summary>
        System.Data.DataSet FilterDataSetPersonurval { get; set; }
        /// <summary>
        /// Getter/setter för kompetensdata urval
        /// </summary>
        System.Data.DataSet FilterDataSetKompetenser { get; set; }

        /// <summary>
        /// Ladda aktuell sida med persondata
        /// </summary>
        /// <param name="searchTxt"></param>
        /// <param name="pageNumber">Nuvarande sida</param>
        /// <returns></returns>
        Cydemex.TalroZa.PrideVan.Common.Pageing.ILoadData LoadPersonData(string searchTxt, int pageNumber);

        /// <summary>
        /// Ladda aktuell sida med persondata
        /// </summary>
        /// <param name="pid">Personens id_pajour</param>
        /// <param name="searchTxt">Sökparameter</param>
        /// <param name="pageNumber">Nuvarande sida</param>
        /// <returns></returns>
        Cydemex.TalroZa.PrideVan.Common.Pageing.ILoadData LoadPersonData(string[] pid, string searchTxt, int pageNumber);

        /// <summary>
        /// Sätt data som har valts i UI, dels dokumentidentiteter för var föreskriften ska läggas,
        /// och dels vilka kompetenser som kan komma att påverkas
        /// </summary>
        /// <param name="strings"></param>
        /// <param name="kompetenser"></param>
        void SetData(List<KeyValuePair<int, string>> strings, List<string> kompetenser);

        /// <summary>
        /// Rensa samling med persondata som ska läggas till
        /// </summary>
        void RensaPersondata();

        /// <summary>
        /// Rensa samling med kompetensdata som ska påverkas
        /// </summary>
        void RensaKompetensdata();
        /// <summary>
        /// Hämtar dataset som i sin tur tas fram från filter
        /// </summary>
        /// <param name="kompetensUrval"></param>
        /// <returns></returns>
        System.Data.DataSet HamtaDataSet(List<string> kompetensUrval);
        /// <summary>
        /// Visar valda kompetenser i vyn
        /// </summary>
        /// <param name="urval"></param>
        /// <returns></returns>
        System.Data.DataSet HamtaKompetenser(System.Data.DataSet urval);
        /// <summary>
        /// Sparar kompetenserna i vyn i kompetenser_grupp tabellen
        /// </summary>
        /// <param name="kompetenser"></param>
        /// <returns></returns>
        List<string> SparaKompetenser(System.Data.DataTable kompetenser);

        /// <summary>
        /// Bläddra i sidorna i vyn
        /// </summary>
        /// <param name="page"></param>
        void GotoPage(int page);

        /// <summary>
        /// Antal sidor som finns
        /// </summary>
        int NbrOfPages { get; }

        /// <summary>
        /// Vilken sida man är på
        /// </summary>
        int CurrentPage { get; }
    }
}
