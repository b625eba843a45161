using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specifikation för klassers (objekts) egenskaper, funktioner och händelser för ett företag och dess inställningar.
    /// </summary>

    [ComVisible(true)]
    [Guid("58BD33D1-86C2-4130-B5DA-F2E525636E4D")]
    public interface IBoForetag {
        /// <summary>
        /// Anger företagets fysiska adress
        /// </summary>
        string Adress { get; set; }

        /// <summary>
        /// omfattar status och tillstånd gällande data och objekt.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }

        /// <summary>
        /// Anger hur många personer som finns på företaget.
        /// </summary>
        int AntalPersoner { get; }

        /// <summary>
        /// Anger företagets besöksadress
        /// </summary>
        string BesoksAdress { get; set; }

        /// <summary>
        /// Anger företagets epostadress
        /// </summary>
        string Epost { get; set; }

        /// <summary>
        /// Anger företagets telefaxnummer
        /// </summary>
        string Fax { get; set; }

        /// <summary>
        /// Anger en samling med företagsinställningar.
        /// </summary>
        IForetagsInstCollection ForetagsInst { get; }

        /// <summary>
        /// Anger företagsnummer kallas Löpnr_Ftg I systemet och som är startpunkt för i programmet registrerad information.
        /// </summary>
        int Foretagsnummer { get; }

        /// <summary>
        /// Anger företagsnummer kallas Löpnr_Ftg I systemet och som är startpunkt för i programmet registrerad information.
        /// </summary>
        int FTG_NR { get; }

        string Land { get; set; }

        /// <summary>
        /// Read-only, while Land has a setter.
        /// </summary>
        string Landskod { get; }

        /// <summary>
        /// Anger företagsadressens ort
        /// </summary>
        string Ort { get; set; }

        /// <summary>
        /// Only the reference is read-only. The array's elements can still be written through it.
        /// </summary>
        byte[] LogoType { get; }

        /// <summary>
        /// Anger företagets namn
        /// </summary>
        string Namn { get; set; }

        /// <summary>
        /// Anger företagets organisationsnummer i klarspråk, så som det är streckat.
        /// </summary>
        string OrgNr { get; set; }

        /// <summary>
        /// Anger företagets organisationsnummer utan streck.
        /// </summary>
        string OrgNrShort { get; }

        /// <summary>
        /// Anger företagsadressens postnummer
        /// </summary>
        string PostNr { get; set; }

        /// <summary>
        /// Anger det aktuella registernumret för FastLön.
        /// </summary>
        int RegNrFast { get; }

        /// <summary>
        /// Anger det aktuella registernumret för kalendariedata.
        /// </summary>
        int RegNrKalendarie { get; }

        /// <summary>
        /// Anger det aktuella registernumret för kontering.
        /// </summary>
        int RegNrKonteringar { get; }

        /// <summary>
        /// Anger det aktuella registernumret för Löneart.
        /// </summary>
        int RegNrLoneart { get; }

        /// <summary>
        /// Anger det aktuella registernumret för person.
        /// </summary>
        int RegNrPerson { get; }

        /// <summary>
        /// Anger det aktuella registernumret för Personal.
        /// </summary>
        int RegNrPersonal { get; }

        /// <summary>
        /// Anger det aktuella registernumret för reserakning.
        /// </summary>
        int RegNrReserakning { get; }

        /// <summary>
        /// Anger telefonnumret på företaget/arbetsplatsen i systemet.
        /// </summary>
        string Telefon { get; set; }

        /// <summary>
        /// A settable Guid, unlike the read-only company numbers.
        /// </summary>
        Guid ExterntID { get; set; }

        /// <summary>
        /// Typed as object so that a COM caller can pass a VARIANT holding an array.
        /// </summary>
        void AllaAnvandareMedArbLedarAnsvTillTempTabell(object ApplIDsArray); //variant (som en array)

        /// <summary>
        /// Detta anger om företagsinställningarna är ändrade
        /// </summary>
        void ForetagsInstallningarAndrade();

        /// <summary>
        /// Denna metoden ska endast användas om denna objekttypen har hämtats från IBoAnvandarProfil, IBoAnvandare eller IFoActiveUser
        /// </summary>
        IUtbetalningsgruppCollection HamtaUtbetalningsgrupper();

        /// <summary>
        /// Denna ska endast hämtas för ett företag
        /// </summary>
        IUtbetalningsgruppCollection HamtaUtbetalningsgrupperMedAnvandarUrval();

        /// <summary>
        /// Values go in as strings, and GetCompanySetting&lt;T&gt; reads them back typed. T
        /// therefore has to suit the text that was written.
        /// </summary>
        void SetCompanySetting(EnumCompanySettingType settingType, string value, bool currentCompanyOnly);

        T GetCompanySetting<T>(EnumCompanySettingType settingType, bool currentCompanyOnly);

        /// <summary>
        /// Qualified with Structs because this file has no using for that namespace.
        /// </summary>
        Structs.CompanySetting GetCompanySettingWithModifiedBy(EnumCompanySettingType settingType, bool currentCompanyOnly);
    }
}
