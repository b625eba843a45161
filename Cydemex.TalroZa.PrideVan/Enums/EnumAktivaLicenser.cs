/*
 * Bit flags for licensed modules, combined with | and tested with &; for example ealLon | ealKivra
 * is 1 + 65536 = 65537.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [Flags]
    public enum EnumAktivaLicenser : int
    {
        /// <summary>
        /// ealInget is 0 and HasFlag(ealInget) is true for any value, so "no license" is detected
        /// by comparing the whole value with ealInget.
        /// </summary>
        ealInget = 0,
        ealLon = 1,
        ealLonWebb = 2,
        ealReseregistrering = 4,
        ealReseregistreringWebb = 8,
        ealEntreFortroendeRapportering = 16,
        /// <summary>
        /// Shares the value 16 with ealEntreFortroendeRapportering, so at run time the two names
        /// cannot be told apart.
        /// </summary>
        ealFortroendeRapportering = 16,
        ealTidRegistrering = 32,
        ealTidRegistreringWebb = 64,
        ealMedarbetarsamtal = 128,
        ealMedarbetarsamtalWebb = 256,
        ealUtbildningsadministration = 512,
        ealUtbildningsadministrationWebb = 1024,
        ealKompetenser = 2048,
        ealKompetenserWebb = 4096,
        ealReserakningExpense = 16384,
        ealMobilePayslip = 32768,
        ealAutopayPremium = 4194304,
        ealKivra = 65536,
        ealSso = 131072,
        ealFlerForetagBearbetning = 262144,
        ealMedvind = 1048576,
        ealCydemexWebbAPIImport = 524288,
        ealCydemexWebbAPIExport = 2097152,
        ealPayroller = 8388608,
        ealOnboarding = 16777216,
        ealESign = 33554432
    }
}
