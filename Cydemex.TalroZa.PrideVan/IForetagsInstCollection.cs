/*
 * Declares a COM-visible per-company settings contract. Besides the owning IBoForetag, a count and
 * the shared state, it exposes a long list of Inst* values, mostly booleans, some settable and
 * some read-only, followed by read-only Nyckel* strings. Most Entre* flags and several Resor*,
 * Tid* and Visa* flags have a Nyckel* property with the same suffix, and the two lists run in the
 * same order. Because a flag and its Nyckel* property are declared far apart, a new flag with a
 * key needs both added.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;


namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoForetagsInstCollection
    /// </summary>
    [Guid("5ABFE55A-8CE8-4B45-9B3F-C57CA0F9E460")]
    [ComVisible(true)]
    public interface IForetagsInstCollection
    {
        ICydemexStateLegacy CydemexState { get; }

        Int32 Count { get; }

        IBoForetag Foretag { get; }
        String InstCrystalRapporterPath { get; set; }
        String InstCrystalRapporterPathKund { get; set; }
        /// <summary>
        /// Every Inst* flag from here through InstEntreSSProjektledareEjProjektAvstamdSendEmail is
        /// settable, and many come in pairs, with the *SendEmail twin declared right after its base
        /// flag.
        /// </summary>
        Boolean InstEntreMedarbAnst { get; set; }
        Boolean InstEntreMedarbAnsvarig { get; set; }
        Boolean InstEntreMedarbMedAnsvarig { get; set; }
        Boolean InstEntreMedarbAvstAnsvarig { get; set; }
        Boolean InstEntreMedarbAvstAnst { get; set; }
        Boolean InstEntreLonerevSignal { get; set; }
        Boolean InstEntreArbLedighetsans { get; set; }
        Boolean InstEntreAnstLedighetsans { get; set; }
        Boolean InstEntreSendLeaveRequestEmail { get; set; }
        Boolean InstEntreSendReviewLeaveRequestEmail { get; set; }
        Boolean InstEntreSSAnstAttTid { get; set; }
        Boolean InstEntreSSAnstAttTidSendEmail {  get; set; }
        Boolean InstEntreSSAnstKlarTid { get; set; }
        Boolean InstEntreSSAnstKlarTidSendEmail {  get; set; }
        Boolean InstEntreSSAnstKorrTid { get; set; }
        Boolean InstEntreSSAnstKorrTidSendEmail {  get; set; }
        Boolean InstEntreSSAnstUtebTid { get; set; }
        Boolean InstEntreSSAnstUtebTidSendEmail {  get; set; }
        Boolean InstEntreSSArbAttTid { get; set; }
        Boolean InstEntreSSArbAttTidSendEmail { get; set; }
        Boolean InstEntreSSArbAttTid2 { get; set; }
        Boolean InstEntreSSArbAttTid2SendEmail { get; set; }
        Boolean InstEntreSSArbKlarTid { get; set; }
        Boolean InstEntreSSArbKlarTidSendEmail { get; set; }
        Boolean InstEntreSSArbUtebTid { get; set; }
        Boolean InstEntreSSArbUtebTidSendEmail { get; set; }
        Boolean InstEntreSSOlastKU { get; set;  }
        Boolean InstEntreSSOlastLonespec { get; set;  }
        Boolean InstEntreSSProjektledareEjProjektAvstamd { get; set; }
        Boolean InstEntreSSProjektledareEjProjektAvstamdSendEmail { get; set; }
        /// <summary>
        /// Read-only, unlike the flags before it, so code holding this interface cannot change it;
        /// the same holds for every Inst* member declared with get only.
        /// </summary>
        Boolean InstEntreVisaKorjournal { get; }
        Boolean InstFaktainsamlingAutoStartup { get; set; }
        /// <summary>
        /// The InstLonspec* flags, like InstFaktainsamlingAutoStartup just above, have no Nyckel*
        /// counterpart in this interface.
        /// </summary>
        Boolean InstLonspecVisaAnstallningsnummer { get; set; }
        Boolean InstLonspecVisaBankkontonummer { get; set; }
        Boolean InstLonspecVisaEngangsprocent { get; set; }
        Boolean InstLonspecVisaInfoArbetstidssaldo { get; set; }
        Boolean InstLonspecVisaOrgNr { get; set; }
        Boolean InstLonspecAnpassadEkopost { get; set; }
        Boolean InstLonspecVisaInfoMarkeradeTransaktioner { get; set; }
        Boolean InstLonspecVisaSocialaAvgifter { get; set; }
        /// <summary>
        /// Returns an enum rather than a bool, and its companion
        /// InstOverlappandeResorSpecialTraktament is a separate read-only bool.
        /// </summary>
        EnumResorOverlappandeFlaggor InstOverlappandeResor { get; }
        Boolean InstOverlappandeResorSpecialTraktament { get; }
        String InstRegisterHallare { get; set; }
        Boolean InstResorEndastNamngivnaKonteringar { get; set; }
        Boolean InstSokAllaPersonRegistret { get; }
        Boolean InstTidKnappLunch { get; }
        Boolean InstTidKnappNarvaro { get; }
        /// <summary>
        /// A settable enum with no Nyckel* counterpart.
        /// </summary>
        EnumTidPeriodIntervall InstTidPeriodIntervall { get; set; }
        Boolean InstTidTidDefaultKlarmarkeraTransar { get; }
        Boolean InstTidVisaBytArbetspass { get; }
        Boolean InstTidVisaKontering { get; }
        Boolean InstVisaHelaPersonnummret { get; }
        Boolean InstVisaFoto { get; }
        Boolean InstPersonnummerSomAnstallningsnummer { get; }
        Boolean InstVisaPersonnummerINarvaroRapporten { get; }
        /// <summary>
        /// The only Int32 among the Inst* members, and settable.
        /// </summary>
        Int32 InstRapporterForetagLopnrKommun { get; set; }


        /// <summary>
        ///	If function returns true, working days holiday should be defined as work day - holiday. 
        /// </summary>
        Boolean NettoDagarSemester { get; }
        String NyckelEntreMedarbAnst { get; }
        String NyckelEntreMedarbAnsvarig { get; }
        String NyckelEntreMedarbMedAnsvarig { get; }
        String NyckelEntreMedarbAvstAnsvarig { get; }
        String NyckelEntreMedarbAvstAnst { get; }
        String NyckelEntreLonerevSignal { get; }
        String NyckelEntreArbLedighetsans { get; }
        String NyckelEntreAnstLedighetsans { get; }
        String NyckelEntreSendLeaveRequestEmail { get; }
        String NyckelEntreSendReviewLeaveRequestEmail { get; }
        String NyckelEntreSSAnstAttTid { get; }
        String NyckelEntreSSAnstAttTidSendEmail { get; }
        String NyckelEntreSSAnstKlarTid { get; }
        String NyckelEntreSSAnstKlarTidSendEmail { get; }
        String NyckelEntreSSAnstKorrTid { get; }
        String NyckelEntreSSAnstKorrTidSendEmail { get; }
        String NyckelEntreSSAnstUtebTid { get; }
        String NyckelEntreSSAnstUtebTidSendEmail { get; }
        String NyckelEntreSSArbAttTid { get; }
        String NyckelEntreSSArbAttTidSendEmail { get; }
        String NyckelEntreSSArbAttTid2 { get; }
        String NyckelEntreSSArbAttTid2SendEmail { get; }
        String NyckelEntreSSArbKlarTid { get; }
        String NyckelEntreSSArbKlarTidSendEmail { get; }
        String NyckelEntreSSArbUtebTid { get; }
        String NyckelEntreSSArbUtebTidSendEmail { get; }
        String NyckelEntreSSOlastKU { get; }
        String NyckelEntreSSOlastLoneSpec { get; }
        String NyckelEntreSSProjektledareEjProjektAvstamd { get; }
        String NyckelEntreSSProjektledareEjProjektAvstamdSendEmail { get; }
        String NyckelEntreVisaKorjournal { get; }
        String NyckelResorEndastNamngivnaKonteringar { get; }
        String NyckelSokAllaPersonRegistret { get; }
        String NyckelTidKnappLunch { get; }
        String NyckelTidKnappNarvaro { get; }
        String NyckelTidVisaBytArbetspass { get; }
        String NyckelTidVisaKontering { get; }
        String NyckelVisaHelaPersonnummret { get; }

        /// <summary>
        /// Retrieves a comma (,) separated list of step Ids, for example '11,12,13'
        /// </summary>
        String InstActiveStepIds { get; set; }

        /// <summary>
        /// The key for the setting for the PersonalRecordManagementStep personkat step.
        /// </summary>
        String NyckelPersonalRecordManagementStep { get; }

    }
}
