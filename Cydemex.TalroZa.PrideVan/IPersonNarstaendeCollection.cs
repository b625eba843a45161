using System.Data;
using Cydemex.TalroZa.PrideVan.Globalt.Person.Narstaende;
namespace Cydemex.TalroZa.PrideVan
{
    public interface IPersonNarstaendeCollection
    {
        int Count { get; }
        DataTable GetDataTable(DataSet ds);
        /// <summary>
        /// Row states in EntityChanges are what mark rows as added, changed or deleted. Calling
        /// AcceptChanges beforehand clears them.
        /// </summary>
        void UpdateEntities(DataTable EntityChanges, bool AddDeletedModifieds);
        /// <summary>
        /// Hämtar person för barn_narst_id som finns i denna samling. Returnerar null om personen inte finns.
        /// </summary>
        /// <param name="BARN_NARST_ID">Personens identitet</param>
        /// <returns>Person med angiven identitet.</returns>
        IBoPersonNarstaende Find(int BARN_NARST_ID);
    }
}
