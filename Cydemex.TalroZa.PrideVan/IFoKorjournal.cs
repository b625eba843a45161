namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

   /// <summary> 
   /// IFoKorjournal gränssnitt
   /// </summary>
   [ComVisible(true), Guid("F6CA75AC-3C8F-4C8F-B52A-5BF95751C7B5")]
   public interface IFoKorjournal
   {
      /// <summary>
      /// The Guid is the COM identity of this interface. Keep the member order for existing
      /// clients.
      /// </summary>
      object vmFonsterData();

      object vmKorjournal();

      object Ny();

      object vmKontering();

      object Redigera(int ID);

      object Spara(object RadData);

      /// <summary>
      /// TaBort takes an object id, while TaBortKorjournal takes an int.
      /// </summary>
      object TaBort(object ID);

      object Avbryt();

      void SattResedagar();

      int InfogaKorjournal(int Index);

      bool InnehallerData();

      void LaggTillKorjournal(object VariantArray);

      void UppdateraKorjournal(object VariantArray);

      void TaBortKorjournal(int ID);

      string Verifiera(object VariantArray);

      void TomFonsterData();

      /// <summary>
      /// Uppdaterad can only be read; Uppdatera can also be set. The two names differ by one
      /// letter.
      /// </summary>
      bool Uppdaterad
      {
         get;
      }

      bool Uppdatera
      {
         get;
         set;
      }

      object vaBilInformation();

      object vaKonteringsrad();

      /// <summary>
      /// This overload gets a numbered name in the COM export. Drivmedelskostnad is a double.
      /// </summary>
      object vaBilInformation(string Datum, double Drivmedelskostnad, bool Privat);

      /// <summary>
      /// Beräkna beloppet för matarställnningsposten, spara i NY_BELOPP
      /// </summary>
      object vaBeraknaBeloppMatarstallning(object VariantArray);

      /// <summary>
      /// Hämtar ersättningsunderlaget (individuella priser, grundpris osv)
      /// </summary>
      object vaErsattningUnderlag();

      /// <summary>
      /// Hämta drivmedelskostnaden för matarställnningar med privat egenskap
      /// </summary>
      string vaDrivmedelskostnad(string Datum);

      /// <summary>
      /// Vid redigering av korjournalen finns det en funktion Suggest ()
      /// som använder sorteringen./
      /// För att kunna 1-indexera informationen (Suggest funktionen är tänkt att köras i ECMA) körs SattPostBackData först
      /// med ett flagg som ska vara satt till true.
      /// </summary>
      object SattPostBackData(object RadData);

      /// <summary>
      /// Satt startmätarställning
      /// </summary>
      void SattStartMatarstallning(int StartMatarstallning);

      /// <summary>
      /// Hämta sorteringsordningen
      /// </summary>
      object SattSortering(int ColumnIndex);

      /// <summary>
      /// Satt sorteringsordningen (postback variant)
      /// </summary>
      object SattPostbackRad(object RadData);
   }
}
