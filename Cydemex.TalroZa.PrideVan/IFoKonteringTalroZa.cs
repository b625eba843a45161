/*
 * A COM-visible contract, extending IKonteringSearchDialogRegisterFacade, for reading and
 * maintaining Konteringsrubrik and Konteringsbegrepp entries. Entries are identified by int LopNr
 * values and string Varde values. Reads mostly return strings or int LopNr results, and several
 * LaggTill members return an int. The settable AktuelltDatum and UrvalsMangd are the contract's
 * own state, while most lookups still take their date or selection as explicit arguments.
 */
namespace Cydemex.TalroZa.PrideVan
{
   using System;
   using System.Runtime.InteropServices;
   using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;
   using Cydemex.TalroZa.PrideVan.Enums;
   using Cydemex.TalroZa.PrideVan.Globalt.Kontering;

   [ComVisible(true), Guid("E2912FE6-F806-4DEE-BFF4-E76BCBA2A426")]
   public interface IFoKonteringTalroZa : IKonteringSearchDialogRegisterFacade
   {
      DateTime AktuelltDatum { get; set; }

      EnumPersonSokning UrvalsMangd { get; set; }

      string xmlKonteringsrubriker();
      /// <summary>
      /// Ny funktion för att plocka fram konteringsrubriker som ej har lästs in.
      /// För att plocka fram endast nyttjade.
      /// </summary>
      /// <returns>En xml sleng av ej nyttjade konteringsrubriker</returns>
      string xmlKonteringsrubrikerEjNyttjadeProjekt();

      object Konteringsrubriker();

      bool KonteringsrubrikerExist();

      bool LastKonteringsrubrik(string Kortnamn);

      bool LastKonteringsrubrik_LopNrKontrub(int LopNrKontrub);

      string xmlKonteringsrubriker_Valfritt(int LopNrKontrub, string Kortnamn);

      /// <summary>
      /// Fifteen positional parameters, including three consecutive Prioritet strings and five
      /// bools, so a swapped argument of the same type still compiles.
      /// </summary>
      int LaggTillKonteringsRubrik(int LopNrKontRub, string Kortnamn, string Langtnamn, string Prioritet1, string Prioritet2, string Prioritet3, int Dimension, int UnderDimension, bool RegistreringFortroendeRapportering, bool RegistreringTidTerminal, bool RegistreringReserakning, int RegNiva, bool Last, bool TidregistreringGrupp, int ExpenseDimension);

      void LaggTillKonteringsRubrikSortering(string data);

      void TaBortKonteringsRubrik(int LopNrKontRub);

      string GetKonteringsRubrik(int LopNrKontrub);

      string xmlKonteringsbegrepp(string KonteringsRubrik);

      string xmlKonteringsbegrepp_LopnrKontrub(int LopNrKontrub);

      string xmlKonteringsbegrepp_LopnrKontrub_medUrval(int LopNrKontrub, EnumPersonSokning urvalsmangd);

      string xmlKonteringsbegrepp_LopnrKontbgr(int LopNrKontbgr);

      /// <summary>
      /// Several Hamta and Hitta members share identical signatures, for example
      /// HamtaKonteringsBegreppLopNrGiltiga and HittaKonteringsBegreppLopNrGiltiga. Calling the
      /// wrong one compiles, and the contract does not state how they differ.
      /// </summary>
      int HamtaKonteringsBegreppLopNrGiltiga(int LopNrKontrub, string Varde);

      int HamtaKonteringsBegreppLopNrAllaGiltiga(int LopNrKontrub, string Varde);

      /// <summary>
      /// The Datum variants add a DateTime after the (LopNrKontrub, Varde) pair.
      /// </summary>
      int HamtaKonteringsBegreppLopNrGiltigaDatum(int LopNrKontrub, string Varde, DateTime Datum);

      int HittaKonteringsBegreppLopNrGiltigaEndastForetagsgrupp(int LopNrKontrub, string Varde);

      int HamtaKonteringsBegreppLopNrGiltigaEndastForetagsgrupp(int LopNrKontrub, string Varde);

      /// <summary>
      /// datum comes first and the two LopNr values follow in the order Bgr, then Rub, which
      /// differs from the lookups around it.
      /// </summary>
      string HamtaKonteringsBegreppVardeByKonteringsBegreppIdAndKonteringsRubrikId(DateTime datum, int LopNrKontBgr, int LopNrKontRub);

      int HamtaKonteringsBegreppLopNrGiltigaDatumEndastForetagsgrupp(int LopNrKontrub, string Varde, DateTime Datum);

      /// <summary>
      /// Parameter spellings vary across members (LopNrKontBgr0, LopNrKontrub, LopNrKontRub), and
      /// C# named arguments must match each spelling exactly, including case.
      /// </summary>
      bool KontrolleraKonteringsBegreppGiltigt(int LopNrKontBgr0, DateTime Datum, int RegNr, int FtgNr);

      int LaggTillKonteringsbegrepp(int LopNrKontBgr, string KonteringsRubrik, string Varde, string Namn);

      int LaggTillKonteringsbegreppLopnr(int LopNrKontBgr, int LopNrKontRub, string Varde, string Namn);

      /// <summary>
      /// Extends LaggTillKonteringsbegreppLopnr with FtgUnik, Avslutad and IsNew, three consecutive
      /// bools.
      /// </summary>
      int LaggTillKonteringsbegreppRegister(int LopNrKontBgr, int LopNrKontRub, string Varde, string Namn, bool FtgUnik, bool Avslutad, bool IsNew);

      void TaBortKonteringsBegrepp(int LopNrKontRub, int LopNrKontBgr);

      int HittaKonteringsBegrepp(int LopNrKontrub, string Varde);

      /// <summary>
      /// FromDatum and TomDatum are strings here, while other lookups take DateTime.
      /// </summary>
      string LaggTillKonteringsbegreppHistorik(int LopNrKontBgr, int LopNrKontBgr_1, string FromDatum, string TomDatum);

      string TaBortKonteringsBegreppHistorik(int LopNrKontBgr, int LopNrKontBgr_1);

      string xmlKonteringsbegreppHistorik_LopnrKontbgr(int LopNrKontbgr);

      /// <summary>
      /// datum leads here too, unlike the Datum lookups that take it last.
      /// </summary>
      int HamtaKonteringsBegreppLopNrFranVarde(DateTime datum, int LopNrKontRub, string Invarde);

      int HittaKonteringsBegreppLopNrAllaGiltiga(int LopNrKontrub, string Varde);

      int HittaKonteringsBegreppLopNrGiltiga(int LopNrKontrub, string Varde);

      int HittaKonteringsBegreppLopNrGiltigaDatum(int LopNrKontrub, string Varde, DateTime Datum);

      int HittaKonteringsBegreppLopNrGiltigaDatumEndastForetagsgrupp(int LopNrKontrub, string Varde, DateTime Datum);

      /// <summary>
      /// The three copy members take each source number beside its target as ints, for example
      /// FtgNrSource then FtgNr, so swapping source and target compiles.
      /// </summary>
      void FtgRegLagraKonteringsbegreppFtgUnikaRubriker(int FtgNrSource, int FtgNr, int LopNrKontrubSource, int LopNrKontrub, bool KopieraHistorik);

      void FtgRegKopieraUnikaKonteringsbegreppOvrigt(int FtgNrSource, int FtgNr, int RegNrKontbgr, bool KopieraHistorik);

      void FtgRegKopieraKonteringsbegreppRegister(int RegNrSource, int RegNr, int FtgNrSource, int LopNrKontrubSource, int LopNrKontrub, bool KopieraHistorik);

      /// <summary>
      /// Results come back through two out bools, and implementations must assign both before
      /// returning.
      /// </summary>
      void HamtaKonteringsbegreppInfo(int LopNrKontBgr, out bool HarHistorik, out bool Avslutad);
      /// <summary>
      /// Resereglemente kopiera begrepp i registret vid kopiering
      /// </summary>
      void LaggTillKonteringsBegreppReseavtalKopiera(string varTabell, string varFalt, string varLopNrResekod, string varDatum, string varIndex);
      /// <summary>
      /// Resereglemente
      /// </summary>
      string xmlKonteringsbegreppResereglemente(int varLopNrRrdel, string varTyp);
      /// <summary>
      /// Resereglemente
      /// </summary>
      void LaggTillKonteringsBegreppResereglemente(string varLopNrKontRub, string varLopNrKontBgr, int varLopNrRrdel, string varTyp);
      /// <summary>
      /// Resereglemente
      /// </summary>
      void TaBortKonteringsBegreppResereglemente(int varLopNrRrdel, string varTyp);
      /// <summary>
      /// Resereglemente
      /// </summary>
      void TaBortKonteringsBegreppResereglementeEjAnvands(string varTabell);
      /// <summary>
      /// Resereglemente
      /// </summary>
      void LaggTillKonteringsBegreppResereglementeKopiera(string varLopNrRrdel, string varTabell, string varFalt);

      /// <summary>
      /// varLopNrRrdel is a string here, while some Resereglemente members take it as an int, so
      /// callers may have to convert between the two forms.
      /// </summary>
      bool FinnsKonteringarPaTraktamente(string varLopNrRrdel, string varTyp);

      /// <summary>
      /// Six int parameters in a row, in a fixed order with no ranges stated.
      /// </summary>
      string KonteringTillFilExport(int varTyp, int varLopnr, int varDel, int varLopKst, int varLopProj, int varLopKto);

    }
}
