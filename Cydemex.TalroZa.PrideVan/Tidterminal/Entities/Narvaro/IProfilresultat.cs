/*
 * User profiles returned by HamtaAnvandarProfiler. A profile entity is the type that
 * HamtaAvdelningar and HamtaNarvarotabla take as input.
 */
using System;
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro
{
    public interface IProfilEntity
    {
        /// <summary>
        /// Nullable, so a profile may lack an ID or a company number.
        /// </summary>
        Nullable<int> ID { get; set; }
        Nullable<int> FtgNr { get; set; }
        string Namn { get; set; }
    }
    public interface IProfilresultat
    {
        IProfilEntity[] Anvandarprofiler { get; set; }
        ProfilStatus Status { get; set; }
        string Personnamn { get; set; }
    }

    /// <summary>
    /// Values run from 0 to 5. ProfileFound is an alias of OK, not of NoProfileFound.
    /// </summary>
    public enum ProfilStatus
    {
        OK = 0,
        EJ_OK = 1,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER = 2,
        EJ_ARBETSLEDARE = 3,
        EJ_BEHORIGHET_NARVAROTABLA = 4,
        NoProfileFound = 5,
        GeneralError = EJ_OK,
        InvalidEmploymentNumber = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        ProfileFound = OK,
    }
}  
