using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specifikation för klassers (objekts) egenskaper, funktioner och händelser för personer.
    /// </summary>
    [ComVisible(true)]
    [Guid("3668890B-C250-4B48-9883-3FB570F189E6")]
    public interface IBoPerson {
        /// <summary>
        /// omfattar status och tillstånd gällande data och objekt.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }

        /// <summary>
        /// Held as a double, so whole numbers up to 2^53 round-trip exactly. ICommonApprovalGrid
        /// also takes employee ids as double.
        /// </summary>
        double AnstallningsNummer { get; set; }
        EnumAnstallningsstatus Anstallningsstatus { get; }

        string Arbetsledare { get; set; }

        string Artdecimal { get; set; }
        /// <summary>
        /// Anger om man ska ha attestkod för resor för den anställde i fråga.
        /// </summary>
        string AttestkodResor { get; set; }
        /// <summary>
        /// Innebär om man ska ha attestkod för tider för den anställde i fråga.
        /// </summary>
        string AttestkodTid { get; set; }
        string Avdelning { get; set; }

        bool Avslutad { get; }

        EnumProgramBehorighet BehorighetLonekansligt { get; }

        /// <summary>
        /// Write-only. With no getter, the value cannot be read back through this interface.
        /// </summary>
        string Civilstand { set; }

        /// <summary>
        /// Anger efternamnet på den anställde i fråga.
        /// </summary>
        string Efternamn { get; set; }

        /// <summary>
        /// Anger registrerad epostadress för personen.
        /// </summary>
        string Emailadr { get; set; }

        /// <summary>
        /// Anger företaget som personen har för anställningen i fråga.
        /// </summary>
        IBoForetag Foretag { get; }

        string Fornamn { get; set; }
        string FotoSokvag { get; set; }

        bool HarSlutat { get; }

        double Jamkning { get; set; }

        /// <summary>
        /// Anger personens kön.
        /// </summary>
        string Kon { get; set; }

        int Lop_nr_kompgrupp { get; set; }

        /// <summary>
        /// Anger namnet på en viss person i klarspråk.
        /// </summary>
        string Namn { get; }

        IPersonNarstaendeCollection Narstaende { get; }

        /// <summary>
        /// Anger personnumret i klarspråk.
        /// </summary>
        string Personnummer { get; set; }

        /// <summary>
        /// PID and Id are both read-only ints.
        /// </summary>
        int PID { get; }

        double Semesterkvot { get; }

        /// <summary>
        /// anger signaturen hämtad från kopplat personkort.
        /// </summary>
        string Signatur { get; set; }

        /// <summary>
        /// Skattekod is an int, while SkatteTabell is a double.
        /// </summary>
        int Skattekod { get; set; }

        double SkatteTabell { get; set; }

        double SkattResor { get; set; }

        /// <summary>
        /// Anger personens tjänstställe i klarspråk.
        /// </summary>
        string Tjanstestalle { get; set; }

        bool Vilande { get; set; }

        /// <summary>
        /// Anger anställningsslutdatumet om det finns ett.
        /// </summary>
        DateTime? EmploymentEndDate { get; }

        void Cancel();

        string HamtaAktivPeriod();

        void NilaAdresser();

        void NilaOrganisation();

        void Save();

        /// <summary>
        /// Returns a writer rather than taking the bytes, and the size is passed before anything is
        /// written. HasPictureBlob and DeletePicture cover the same picture data.
        /// </summary>
        Cydemex.TalroZa.PrideVan.Common.IDbBlobWriter SkrivFotoBlob(int Storlek, string Filnamn);

        string MedborgarskapText { get; }

        int Id { get; }

        /// <summary>
        /// Checks if the Person has a blob containing a picture
        /// </summary>
        bool HasPictureBlob();

        /// <summary>
        /// Deletes the Picture blob from the Person's data
        /// </summary>
        void DeletePicture();

        /// <summary>
        /// Hämtar värde för anställnings inställning
        /// </summary>
        string GetEmployeeSetting(EnumEmployeeSettingType settingType, int employeeConsecutiveNo);
        /// <summary>
        /// Uses the same keys as GetEmployeeSetting, setting type plus consecutive number, and the
        /// value is a string.
        /// </summary>
        void SetEmployeeSetting(EnumEmployeeSettingType settingType, int employeeConsecutiveNo, string value);
        void DeleteEmployeeSetting(EnumEmployeeSettingType settingType, int employeeConsecutiveNo);
    }
}
