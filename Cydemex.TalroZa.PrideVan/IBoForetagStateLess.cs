using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Globalt.Land;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Repeats the address and name members of IBoForetag, but without CydemexState or settings. It
    /// does not derive from IBoForetag, so neither interface can be passed where the other is
    /// expected.
    /// </summary>
    public interface IBoForetagStateLess {
        /// <summary>
        /// Anger företagets fysiska adress
        /// </summary>
        string Adress {get;set;}
        /// <summary>
        /// Anger företagets besöksadress
        /// </summary>
        string BesoksAdress {get;set;}
        /// <summary>
        /// Anger företagets epostadress
        /// </summary>
        string Epost {get;set;}
        /// <summary>
        /// Anger företagets telefaxnummer
        /// </summary>
        string Fax {get;set;}
        /// <summary>
        /// Anger företagsnummer kallas Löpnr_Ftg I systemet och som är startpunkt för i programmet registrerad information.
        /// </summary>
        int Foretagsnummer {get;}
        /// <summary>
        /// Anger företagsnummer kallas Löpnr_Ftg I systemet och som är startpunkt för i programmet registrerad information.
        /// </summary>
        int FTG_NR {get;}
        string Land {get;set;}
        /// <summary>
        /// Anger företagsadressens ort
        /// </summary>
        string Ort {get;set;}
        /// <summary>
        /// Only the reference is read-only. The array's elements can still be written through it.
        /// </summary>
        byte[] LogoType { get; }
        /// <summary>
        /// Anger företagets namn
        /// </summary>
        string Namn {get;set;}
        /// <summary>
        /// Anger företagets organisationsnummer i klarspråk, så som det är streckat.
        /// </summary>
        string OrgNr {get;set;}
        /// <summary>
        /// Anger företagsadressens postnummer
        /// </summary>
        string PostNr {get;set;}
        /// <summary>
        /// Anger telefonnumret på företaget/arbetsplatsen i systemet.
        /// </summary>
        string Telefon {get;set;}

        Guid ExterntID { get; set; }
        /// <summary>
        /// Holds a factory, not a list. Nothing runs until the delegate is invoked, and invoking it
        /// while it is null throws NullReferenceException.
        /// </summary>
        Func<IEnumerable<IBoLand>> CountryCodes { get; set; }
    }
}
