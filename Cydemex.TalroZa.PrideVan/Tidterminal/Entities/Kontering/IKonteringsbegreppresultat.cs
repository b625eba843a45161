/*
 * Result of the HamtaKonteringsbegrepp calls: booking values under a heading, a status, and a page
 * count for paged requests.
 */
using System;
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering
{
    public enum EnumKonteringsbegreppresultatStatus
    {
        /// <summary>
        /// FelaktigKonteringsrubrik and FelaktigtForetag take 1 and 2 implicitly, and Allt_ok is an
        /// alias of OK.
        /// </summary>
        OK = 0,
        FelaktigKonteringsrubrik,
        FelaktigtForetag,
        Allt_ok = OK,
    }

    public interface IKonteringsbegreppEntity
    {
        int ID { get; set; }
        int RubID { get; set; }
        /// <summary>
        /// Nullable, so a booking value may carry no company number or register number.
        /// </summary>
        Nullable<int> FtgNr { get; set; }
        Nullable<int> RegNr { get; set; }
        string Namn { get; set; }
        string Varde { get; set; }
    }

    public interface IKonteringsbegreppresultat
    {
        IKonteringsbegreppEntity[] Konteringsbegrepp { get; set; }
        EnumKonteringsbegreppresultatStatus Status { get; set; }
        int PageCount { get; set; }
    }
}
