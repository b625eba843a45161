using Cydemex.TalroZa.DTOs;
using System.Runtime.ConstrainedExecution;
namespace Cydemex.TalroZa.PrideVan
{
   using System;
   using System.Net.NetworkInformation;
   using System.Runtime.InteropServices;
   using System.Data;
   using Cydemex.TalroZa.PrideVan.Enums;

   /// <summary> 
   /// IFoForetag gränssnitt
   /// </summary>
   [ComVisible(true), Guid("9E7DDE61-9DC5-4E3F-B08C-34915013BED5")]
   public interface IFoForetag
   {
      /// <summary>
      /// Application and Foretag are read-only; callers cannot replace them through this interface.
      /// </summary>
      ICydemexStateLegacy Application { get; }

      IBoForetag Foretag { get; }

      /// <summary>
      /// Hämta data till nedrullningsbara rutor
      /// </summary>
      /// <param name="Installningar">Vilken modul installningarna finns i</param>
      /// <returns>Ett xml-dokument med de nedrullningsbara rutorna</returns>
      object vaHamtaInstallningar(EnumModuler Installningar);

      /// <summary>
      /// Hämtar användarens företag
      /// </summary>
      DataTable HamtaForetag();

      /// <summary>
      /// Läms returnen tom fungerar det tydligen att ringa ForetagsInstallningarAndrade(),
      /// vissa klienter (vb) anropar endast den 
      /// </summary>
      IForetagsAdressInfo HamtaForetagsInfo();

      /// <summary>
      /// As noted on HamtaForetagsInfo, some clients only call this method, so it must stand on its
      /// own without a preceding HamtaForetagsInfo call.
      /// </summary>
      void ForetagsInstallningarAndrade();







      /// <summary>
      /// The rescaled picture is returned as a byte array, which a COM client receives as a safe
      /// array of bytes.
      /// </summary>
      byte[] RescalePicture(string filename, int width, int height);













   }
}
