/*
 * COM-visible KU settings: accounting year, spec number, a mil-as-km switch and the company car
 * choice. These are followed by string spec values and country code and initials pairs for the
 * KU13 and KU14 fields, a Ku14_92Options value, a WorkAbroad value and a ClearPrevious flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Lon.MultiCompany
{
    [ComVisible(true), Guid("E26816AB-3099-4324-90C2-F2FF1974A7FB")]
    public interface IKuSettings
    {
        int AccountingYear { get; set; }

        int SpecNb { get; set; }

        bool ShowMilAsKm { get; set; }

        /// <summary>
        /// Uses the CompanyCarSetting enum, whose values are Latest (0) and Longest (1).
        /// </summary>
        CompanyCarSetting CompanyCarSetting { get; set; }

        string Spec65KU10 { get; set; }

        string Spec70KU10 { get; set; }

        string CountryCodeInitials76KU13 { get; set; }

        string CountryCode76KU13 { get; set; }

        Ku14_92Options Ku14_92Options { get; set; }

        string CountryCodeInitials76KU14 { get; set; }

        string CountryCode76KU14 { get; set; }

        string CountryCodeInitials90KU14 { get; set; }

        string CountryCode90KU14 { get; set; }

        WorkAbroad WorkAbroadXMonths { get; set; }

        bool ClearPrevious { get; set; }
    }
}
