/*
 * Untyped row operations. Redigera and TaBort take int IDs, and every member returns object.
 */
namespace Cydemex.TalroZa.PrideVan
{
   /// <summary> 
   /// IFoKontering gränssnitt
   /// </summary>
   public interface IFoKontering
   {
      object vmFonsterData();

      object Ny();

      object Redigera(int ID);

      object Spara(object RadData);

      object TaBort(int ID);

      object Avbryt();
   }
}
