/*
 * Declares the program's shared enumerations and one small struct, grouped by region, with no
 * methods and no state. The values act as status codes, option switches, bit masks and index
 * positions. Many types carry [ComVisible(true)], [Serializable] or [DataContract], so their
 * numbers are seen by COM clients or kept in serialized data, and renumbering a member changes
 * what an already stored or exchanged value means. Some enums are [Flags] bit sets, several others
 * use power-of-two values without that attribute, and two let members in one type share a value so
 * that separate index levels can be named.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    #region EnumFolderTyp

    /// <summary>
    /// [Serializable] stores the underlying integer, so Vanlig, System and Rot must keep 0, 1 and 2
    /// for stored data to read back as the same member.
    /// </summary>
    [Serializable]
    public enum EnumFolderTyp
    {
        Vanlig = 0,
        System = 1,
        Rot = 2,
    }

    #endregion

    #region EnumFlagsAutoInloggAnvandare

    /// <summary>
    /// As a [Flags] type, faiaValjaInloggningsSatt (1) and faiaAnvandareValjaSjalv (2) sit on
    /// separate bits, so both together give 3 and ToString prints both names. faiaNothing is 0, and
    /// HasFlag(faiaNothing) is true for every value, so an empty value has to be tested with
    /// equality.
    /// </summary>
    [Flags]
    [ComVisible(true)]
    public enum EnumFlagsAutoInloggAnvandare
    {
        faiaNothing = 0,
        faiaValjaInloggningsSatt = 1,
        faiaAnvandareValjaSjalv = 2,
    };

    #endregion // EnumFlagsAutoInloggAnvandare

    #region EnumFriaFalt

    /// <summary>
    /// Members start at 1, so a field left at its default holds 0, which names no member. Casting 0
    /// or 8 yields an unnamed value that Enum.IsDefined reports as false.
    /// </summary>
    [ComVisible(true)]
    public enum EnumFriaFalt
    {
        FrittFalt1 = 1,
        FrittFalt2 = 2,
        FrittFalt3 = 3,
        FrittFalt4 = 4,
        FrittFalt5 = 5,
        FrittFalt6 = 6,
        FrittFalt7 = 7,
    }

    #endregion // EnumFriaFalt

    #region EnumTyp

    /// <summary>
    /// Implicit numbering makes None 0, UtlaggAvdrag 1 and Representation 2, so None is also the
    /// default value.
    /// </summary>
    public enum EnumTyp
    {
        None,
        UtlaggAvdrag,
        Representation
    }

    #endregion // EnumTyp

    #region EnumKonteringsBegreppUrval

    /// <summary>
    /// Nyttjas i RegKontering.ReturnUrvalVariabler()
    /// och RegBasKontering.ReturnUrvalVariabler()
    /// </summary>
    public enum EnumKonteringsBegreppUrval
    {
        /// <summary>
        /// Odefinierat is 0 and is therefore what an unset field of this type holds. The other
        /// members take 1 to 5 in declaration order.
        /// </summary>
        Odefinierat = 0,
        LaddaGiltiga = 1,
        LaddaGiltigaEndastForetagsgrupp = 2,
        LaddaRegister = 3,
        LaddaGiltigaNamngivna = 4,
        LaddaAvslutade = 5
    }

    #endregion // EnumKonteringsBegreppUrval

    #region EnumRenderBehaviour

    /// <summary>
    /// Anger vad ServerNetInterface ska returnera för närvarande.
    /// </summary>
    public enum EnumRenderBehaviour
    {
        /// <summary>
        /// Values are explicit and not declared in ascending order: None 0, Text 11, Json 38, Xml
        /// 100. Casting any other integer, such as 12, yields an unnamed value. Enum.GetValues
        /// sorts by value, so it lists Json before Xml.
        /// </summary>
        None= 0,
		Text = 11,
		Xml = 100,
		Json = 38,

    }

    #endregion // EnumRenderBehaviour

    #region EnumStamplingStatus

    public enum EnumStamplingStatus
    {
        /// <summary>
        /// Numbering skips 3, so an integer 3 read from storage casts to an unnamed value rather
        /// than to a neighbouring member. Unknown at 0 is the default.
        /// </summary>
        Unknown = 0,
        TidTerminal = 1,
        Entre = 2,
        AutomatGenererad = 4,
        Arbetsledardialog = 5,
        TotalTid = 6,
        Attest = 7,
        FlexSaldo = 8,
        Borttagen = 9,
    }
    #endregion // EnumStamplingStatus

    #region EnumStamplingLedighetStatus

    public enum EnumStamplingLedighetStatus
    {
        /// <summary>
        /// Unknown is -1, so the default value 0 names no member. The other members are powers of
        /// two, but the type lacks [Flags], so a combined value such as 3 formats as the bare
        /// number.
        /// </summary>
        Unknown = -1,
        Obehandlad = 1,
        /// <summary>
        /// DisplayAttribute supplies text only to code that reads it through reflection or
        /// data-annotation-aware UI. ToString and Enum.Parse still use the member name Godkand.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            Name = "Beviljad")]
        Godkand = 2,
        [System.ComponentModel.DataAnnotations.Display(
            Name = "Ej beviljad")]
        Nekad = 4,
        Avvakta = 8,
        Borttagen = 16
    }
    #endregion // EnumStamplingLedighetStatus

    #region EnumMessageDestiniation

    /// <summary>
    /// [Flags] lets LandingPage | Email form 3 to select both. There is no zero member, so a
    /// default 0 prints as "0" and HasFlag against either member returns false for it.
    /// </summary>
    [Flags] 
    public enum EnumMessageDestiniation
    {
        LandingPage = 1,
        Email = 2
    }
    #endregion // EnumMessageDestiniation

    #region EnumGraafTransporterConsts

    /// <summary>
    /// The first eleven members take 0 to 10 and the last four restart at 0 to 3, so each of the
    /// values 0 to 3 carries two names.
    /// </summary>
    public enum EnumGraafTransporterConsts
    {
        egtGraafIndexGraafType = 0,
        egtGraafIndexCaption1 = 1,
        egtGraafIndexCaption2 = 2,
        egtGraafIndexFlags = 3,
        egtGraafIndexMaxYValue = 4,
        egtGraafIndexMaxXValue = 5,
        egtGraafIndexMinXValue = 6,
        egtGraafIndexMinYValue = 7,
        egtGraafIndexYCaption =8,
        egtGraafIndexXCaption = 9,
        egtGraafStapleValues = 10,

        /// <summary>
        /// egtGraafStapleVarde equals egtGraafIndexGraafType at 0, so ToString or Enum.GetName on 0
        /// may return either name. A switch over this type cannot list both as cases, because
        /// duplicate case labels do not compile.
        /// </summary>
        egtGraafStapleVarde = 0,
        egtGraafStapleColor = 1,
        egtGraafStapleCaption = 2,
        egtGraafStapleNisse = 3,

    }
    #endregion // EnumGraafTransporterConsts

    #region EnumKalVisaPersonligtSchema

    /// <summary>
    /// Three groups share value ranges: 0 to 5 for the first six members, 0 to 2 again for the next
    /// three, and 0 to 1 for the last two. As a result, value 1 is kvpsIndexDatum,
    /// kvpsIndexStarttid and kvpsFlagDagArFridag at once.
    /// </summary>
    public enum EnumKalVisaPersonligtSchema
    {
        kvpsIndexVeckodag = 0,
        kvpsIndexDatum = 1,
        kvpsIndexArbetstid = 2,
        kvpsIndexPassdata = 3,
        kvpsIndexAntalPass = 4,
        kvpsIndexDagFlagga = 5,

        /// <summary>
        /// These compare equal to the first three members above (kvpsIndexPasstext ==
        /// kvpsIndexVeckodag), so only the name written in code tells the levels apart.
        /// </summary>
        kvpsIndexPasstext = 0,
        kvpsIndexStarttid = 1,
        kvpsIndexSluttid = 2,

        /// <summary>
        /// kvpsNoFlag and kvpsFlagDagArFridag form a separate 0 and 1 pair, even though they
        /// overlap in value with the position members.
        /// </summary>
        kvpsNoFlag = 0,
        kvpsFlagDagArFridag = 1
    }

    #endregion // EnumKalVisaPersonligtSchema

    #region EnumMessageQueueType

    /// <summary>
    /// [ComVisible(true)] exports the type to COM type libraries, so mqtIntegerWin32 through
    /// mqtNetInitialArgument must keep 0 to 3 as the numbers COM callers pass.
    /// </summary>
    [ComVisible(true)]
    public enum EnumMessageQueueType
    {
        mqtIntegerWin32 = 0,
        mqtStringWin32 = 1,
        mqtNet = 2,
        mqtNetInitialArgument = 3
    }

    #endregion // EnumMessageQueueType

    
    /// <summary>
    /// Values rise from 0 to 6 in declaration order, with etatAlla last at 6. EnumSorteringsTyp
    /// reuses the etat prefix, but enum members are scoped to their type, so the names do not
    /// clash.
    /// </summary>
    [ComVisible(true)]
    public enum EnumTidAttestTyp
    {
        etatEjKlarMarkerade = 0,
        etatEjAttesterade = 1,
        etatKlarmarkeradeEjProjektavstamda = 2,
        etatProjektavstamdaEjAttesterade = 3,
        etatAttesteradeEjOverforda = 4,
        etatAttesteradeOverforda = 5,
        etatAlla = 6
    }


    #region EnumLonePeriodStatus

    /// <summary>
    /// The four statuses take 0 to 3 in order, so elpsEjPaborjad is the default of an unset field.
    /// </summary>
    public enum EnumLonePeriodStatus
    {
        elpsEjPaborjad = 0,
        elpsOppnad = 1,
        elpsLonRegistrerad = 2,
        elpsAvslutad = 3
    }

    #endregion // EnumLonePeriodStatus

    #region EnumSortDirection

    /// <summary>
    /// NONE is 0 here, while EnumSortOrder below starts ascending at 0. An integer cast between the
    /// two therefore maps ASC 1 to txsoDescending 1.
    /// </summary>
    [Serializable]
    public enum EnumSortDirection
    {
        NONE = 0,
        ASC = 1,
        DESC = 2
    }

    // Sort order
    [ComVisible(true)]
    public enum EnumSortOrder
    {
        txsoAscending = 0,
        txsoDescending = 1
    }

    #endregion

    #region EnumResorFlaggor

    /// <summary>
    /// The values are powers of two, but the type has no [Flags]. Bitwise OR still compiles, so
    /// rfEjAttesterade | rfEjAvstamda gives 6, yet ToString on 6 prints the number. rfIngen is 16
    /// rather than 0, so a default 0 is not rfIngen.
    /// </summary>
    public enum EnumResorFlaggor
    {
        rfBeraknaVidSpara = 1,
        rfEjAttesterade = 2,
        rfEjAvstamda = 4,
        rfVarkenAttesteradeEllerAvstamda = 8,
        rfIngen = 16
    }

    #endregion // EnumResorFlaggor

    #region EnumTidFlaggor 
    /// <summary>
    /// The explicit ": int" names the default underlying type, so size and values behave as for
    /// every other enum in this file.
    /// </summary>
    public enum EnumTidFlaggor : int
    {
        DoljOrsakstyper = 0,
        VisaOrsakstyper = 1
    }
    #endregion // EnumTidFlaggor

    #region EnumSenastAnvandAvstamdNiva
    /// <summary>
    /// These run 0 to 2, while the like-named EnumResorFlaggor members are 2, 4 and 8. Converting
    /// between the two types needs a mapping, not a cast.
    /// </summary>
    public enum EnumSenastAnvandAvstamdNiva : int
    {
        saanEjAttesterade = 0,
        saanEjAvstamda = 1,
        saanVarkenAttesteradeEllerAvstamda = 2
    }
    #endregion // EnumSenastAnvandAvstamdNiva

    #region EnumUserInterfaceMode


    public enum EnumUserInterfaceMode
    {
        Standard = 0,
        Advanced = 1
    }

    #endregion // EnumUserInterfaceMode

    #region EnumTidBelopp
    /// <summary>
    /// etbUnknown at 0 is the default value, and the remaining members follow as 1 to 3.
    /// </summary>
    [ComVisible(true)]
    public enum EnumTidBelopp
    {
        etbUnknown = 0,
        etbTid = 1,
        etbBelopp = 2,
        etbAntal = 3
    }
    #endregion // EnumTidBelopp

    #region EnumForskottAvdragstyp

    /// <summary>
    /// Without explicit values, faInga is 0, faAutomatisk 1 and faManuell 2. Because the type is
    /// COM-visible, inserting a member before faManuell would change the number COM callers use for
    /// it.
    /// </summary>
    [ComVisible(true)]
    public enum EnumForskottAvdragstyp
    {
        faInga,
        faAutomatisk,
        faManuell
    }

    #endregion // EnumForskottAvdragstyp

    #region EnumTidPeriodIntervall

    public enum EnumTidPeriodIntervall
    {
        etpiInnevarandeManad = 0,
        etpiSenastOppnadLoneperiodsAvrakningperiod = 1,
        etpiForstaEjKlarmarkeradePeriod = 2
    }
    #endregion // EnumTidPeriodIntervall

    #region EnumTidRegistreringPeriodTyp

    [ComVisible(true)]
    public enum EnumTidRegistreringPeriodTyp
    {
        etrptPeriod = 0,
        etrptVecka = 1
    }

    #endregion // EnumTidRegistreringPeriodTyp

    #region EnumPasswordComplexity

    /// <summary>
    /// Values rise in declaration order, so a comparison such as value &gt;= Medium is true for
    /// Medium and High only.
    /// </summary>
    [ComVisible(true)]
    public enum EnumPasswordComplexity
    {
        NotRequired = 0,
        Medium = 1,
        High = 2,
    }

    #endregion // EnumPasswordComplexity

    [ComVisible(true)]
    public enum EnumVisaMedarbetarsamtal
    {
        /// <summary>
        /// evmIngen at 0 is the default, and the three display choices take 1 to 3.
        /// </summary>
        evmIngen = 0,
        evmVisaAlla = 1,
        evmVisaPlanerade = 2,
        evmVisaGenomforda = 3
    }


    #region EnumKlarmarkeringKontroll

    /// <summary>
    /// The values skip 2, so earRodaDagar is 3 and earIngen is 4. An integer 2 from storage or COM
    /// casts to an unnamed value.
    /// </summary>
    [ComVisible(true)]
    public enum EnumKlarmarkeringKontoll
    {
        earAllt = 0,
        earForePeriod = 1,
        earRodaDagar = 3,
        earIngen = 4
    }

    #endregion // EnumKlarmarkeringKontroll

    #region EnumSorteringsTyp

    [ComVisible(true)]
    public enum EnumSorteringsTyp
    {
        etatNamn = 0,
        etatAnstNr = 1,
        etatPersNr = 2
    }

    #endregion // EnumSorteringsTyp

    #region EnumProgramBehorighet

    /// <summary>
    /// [Flags] with read at 1 and write at 2, so both rights together give 3, which prints as both
    /// names. epbEjInlast is declared first but takes the separate bit 4. epbIngen is 0, so
    /// HasFlag(epbIngen) is true for any value, and detecting no rights needs an equality test.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Flags]
    public enum EnumProgramBehorighet
    {
        epbEjInlast = 4,
        epbIngen = 0,
        epbLasBehorighet = 1,
        epbSkrivBehorighet = 2,	
    }

    #endregion // EnumProgramBehorighet

    #region EnumPersonSokning

    /// <summary>
    /// Each non-zero member is a distinct bit from 1 to 16, so epsAktiva | epsVilande is 6 and
    /// epsAlla | epsKonteringsBegreppResor is 9. epsInget is 0, so HasFlag(epsInget) holds for
    /// every value.
    /// </summary>
    [ComVisible(true)]
    [Flags]
    public enum EnumPersonSokning
    {
        /// <summary>
        /// 0
        /// </summary>
        epsInget = 0,

        /// <summary>
        /// 1
        /// </summary>
        epsAlla = 1,

        /// <summary>
        /// 2
        /// </summary>
        epsAktiva = 2,

        /// <summary>
        /// 4
        /// </summary>
        epsVilande = 4,

        /// <summary>
        /// 8
        /// </summary>
        epsKonteringsBegreppResor = 8,

        /// <summary>
        ///  16
        /// </summary>
        epsKonteringsBegreppEndastNamnGivna = 16,
    }
    #endregion // EnumPersonSokning

    #region EnumResorOverlappandeFlaggor

    /// <summary>
    /// Flaggor som indikerar om dag som användaren försöker utge, har tidigare eller nyligen registrerade resor.
    /// </summary>
    [ComVisible(true)]
    public enum EnumResorOverlappandeFlaggor
    {
        /// <summary>
        /// Tillåt användaren att utge dagen oavsett tilläggsresors framkomstsätt.
        /// </summary>
        roTillat = 0,

        /// <summary>
        /// Varna om tillägget är specialtraktamente.
        /// </summary>
        roVarna = 1,

        /// <summary>
        /// Spärra om tillägget är specialtraktamente.
        /// </summary>
        roSparra = 2,

        /// <summary>
        /// Specialtraktament.
        /// </summary>
        roSpecialTraktament = 4,

    }

    #endregion // EnumResorOverlappandeFlaggor

    #region EnumReserakningStatus

    /// <summary>
    /// rsInget is -1, so an unassigned field holds rsOmpositionerbar at 0, not the no-status
    /// member. An unset state must be assigned rsInget explicitly.
    /// </summary>
    [ComVisible(true)]
    public enum EnumReserakningStatus
    {
        /// <summary>
        /// Ingen status.
        /// </summary>
        rsInget = -1,

        /// <summary>
        /// Reseräkningen är ej utbetald.
        /// </summary>
        rsOmpositionerbar = 0,

        /// <summary>
        /// Reseräkningen är första reseräkningen som berörs av utbetalningsmarkering. Viktig kod: Första sista reseräkningen äger alla försök.
        /// </summary>
        btForstaSista = 1,

        /// <summary>
        /// Reseräkningen är uppdaterad.
        /// </summary>
        btUppdaterad = 2
    }

    #endregion // EnumReserakningStatus

    #region EnumLoggtypsmeddelande

    [ComVisible(true)]
    public enum EnumLoggtypsmeddelande
    {
        /// <summary>
        /// Ingenting
        /// </summary>
        ltInget = 0,
        ltTillagd = 1,
        ltAndrad = 2,
        ltBorttagen = 3,
        /// <summary>
        /// From 4 to 9 the members come in pairs: each Upphavd member takes the even value and its
        /// counterpart the next odd one, so ltKlarUpphavd is 4 and ltKlar is 5.
        /// </summary>
        ltKlarUpphavd = 4,
        ltKlar = 5,
        ltStamAvUpphavd =6,
        ltStamAv = 7,
        ltAttesteradUpphavd = 8,
        ltAttesterad = 9

    }
    #endregion // EnumLoggtypsmeddelande


    #region EnumReserakningsFilter

    /// <summary>
    /// rfAlla is 0, so HasFlag(rfAlla) is true for every value and has to be tested with equality.
    /// </summary>
    [ComVisible(true)]
    [Flags]
    public enum EnumReserakningsFilter
    {
        /// <summary>
        /// Filter på alla reseräkningar.
        /// </summary>
        rfAlla = 0,

        /// <summary>
        /// Filter på alla reseräkningar som ej är utbetalda.
        /// </summary>
        rfEjUtbetald = 1,

        /// <summary>
        /// Filter på alla reseräkningar som är utbetalda.
        /// </summary>
        rfUtbetald = 2,

        /// <summary>
        /// Filter på alla reseräkningar som ej är klarmarkerade.
        /// </summary>
        rfEjKlarmarkerad = 3,

        /// <summary>
        /// Filter på alla reseräkningar som är klarmarkerade.
        /// </summary>
        rfKlarmarkerad = 4
    }

    #endregion // EnumReserakningsFilter

    #region EnumResorAttestTyp

    /// <summary>
    /// The four members take 0 to 3, so like-named members in EnumTidAttestTyp carry different
    /// numbers. eratAttesteradeEjOverforda is 2 here but etatAttesteradeEjOverforda is 4, so the
    /// types do not convert by cast.
    /// </summary>
    public enum EnumResorAttestTyp
    {
        eratEjKlarMarkerade=0,
        eratEjAttesterade=1,
        eratAttesteradeEjOverforda = 2,
        eratAttesteradeOverforda = 3
    }

    #endregion // EnumResorAttestTyp

    #region EnumReseTillagg

    #region EnumTransaktionsTyp

    /// <summary>
    /// Values are explicit, run from 0 to 46 and are not declared in numeric order, with ttInget at
    /// -1. Enum.GetValues sorts by unsigned bit pattern, so ttInget (0xFFFFFFFF) comes after 46. An
    /// unset field holds 0, which is ttReseersattningSkattepliktig.
    /// </summary>
    [ComVisible(true)]
    public enum EnumTransaktionsTyp
    {
        ttInget = -1,
        ttReseersattningSkattepliktig = 0,
        ttReseersattningSkattefri = 1,
        ttBilersattningSkattepliktig = 2,
        ttBilersattningSkattefri = 3,
        ttTjanstebilersattningSkattepliktig = 4,
        ttTjanstebilersattningSkattefri = 5,
        ttTjanstebilForman = 6,
        /// <summary>
        /// These four take 25 to 28 although they are declared before the members numbered 7 to 15.
        /// Every number from 0 to 46 is already used, so a new member needs 47 or higher.
        /// </summary>
        ttLasttillaggSkattepliktig = 25,
        ttLasttillaggSkattefri = 26,
        ttPassagerartillaggSkattepliktig = 27,
        ttPassagerartillaggSkattefri = 28,
        ttFrukostSkattepliktig = 7,
        ttFrukostSkattefri = 8,
        ttLunchSkattepliktig = 9,
        ttLunchSkattefri = 10,
        ttMiddagSkattepliktig = 11,
        ttMiddagSkattefri = 12,
        ttFrukostForman = 13,
        ttLunchForman = 14,
        ttMiddagForman = 15,
        ttUtlaggLonart1Skattepliktig = 16,
        ttUtlaggLonart1Skattefri = 17,
        ttAvdragLonart1Skattepliktig = 18,                                                    // Betraktas som avdrag. Subtraheras från totalbelopp vid debitering av löneart. Summeras till avdragsbelopp vid debitering av löneart.
        ttAvdragLonart1Skattefri = 19,

        /// <summary>
        /// This second group takes 35 to 38 and repeats the four-member pattern of the 16 to 19
        /// group in the same order.
        /// </summary>
        ttUtlaggLonart2Skattepliktig = 35,
        ttUtlaggLonart2Skattefri = 36,
        ttAvdragLonart2Skattepliktig = 37,                                                    // Betraktas som avdrag. Subtraheras från totalbelopp vid debitering av löneart. Summeras till avdragsbelopp vid debitering av löneart.
        ttAvdragLonart2Skattefri = 38,

        ttUtlaggAvdragForman = 20,
        ttAvdragsgillSkattepliktig = 21,
        ttAvdragsgillSkattefri = 22,                                                            // Betraktas som avdrag. Subtraheras från totalbelopp vid debitering av löneart. Summeras till avdragsbelopp vid debitering av löneart.
        ttEjAvdragsgillSkattepliktig = 23,                                                        // Positiv om ingen koppling finns till konteringslöneart på överordnat företag. Negativ om kopplad till konteringslöneart.
        ttEjAvdragsgillSkattefri = 24,                                                                        // Positiv om ingen koppling finns till konteringslöneart på överordnat företag. Negativ om kopplad till konteringslöneart.

        /// <summary>
        /// The AvrakningKontokort members take 31 to 34 and 43 to 46, and the IngaendeMoms members
        /// take 29 to 30 and 39 to 42. They fill the gaps between the other groups, so each value
        /// from 0 to 46 appears exactly once.
        /// </summary>
        ttAvrakningKontokortAvdragsgilltSkattepliktig   = 31,
        ttAvrakningKontokortAvdragsgilltSkattefri       = 32,
        ttAvrakningKontokortEjAvdragsgilltSkattepliktig = 33,
        ttAvrakningKontokortEjAvdragsgilltSkattefri     = 34,

        ttIngaendeMomsAvdragsgillSkattepliktig          = 29,
        ttIngaendeMomsAvdragsgillSkattefri              = 30,

        ttIngaendeMomsUtlaggSkattepliktig               = 39,
        ttIngaendeMomsUtlaggSkattefri                   = 40,
        ttIngaendeMomsAvdragSkattepliktig               = 41,
        ttIngaendeMomsAvdragSkattefri                   = 42,

        ttAvrakningKontokortUtlaggSkattepliktig         = 43,
        ttAvrakningKontokortUtlaggSkattefri             = 44,
        ttAvrakningKontokortAvdragSkattepliktig         = 45,
        ttAvrakningKontokortAvdragSkattefri             = 46
    }

    #endregion // EnumTransaktionsTyp



    #endregion // EnumReseTillagg

    #region EnumBehandlingstypForskott

    /// <summary>
    /// fbInget is -1, so an unset field holds fbUtbetald at 0. From fbKvittad on, the values 1, 2,
    /// 4, 8 and 16 are distinct bits, but without [Flags] a combination such as 6 formats as the
    /// number.
    /// </summary>
    [ComVisible(true)]
    public enum EnumForskottBehandlingstyp
    {
        /// <summary>
        /// Ingen typ.
        /// </summary>
        fbInget = -1,

        /// <summary>
        /// Kontantutbetalt.
        /// </summary>
        fbUtbetald = 0,

        /// <summary>
        /// Ofullständigt kvittat.
        /// </summary>
        fbKvittad = 1,

        /// <summary>
        /// Ofullständigt återbetalt.
        /// </summary>
        fbAterbetald = 2,

        /// <summary>
        /// Ofullständigt kvittat med reserelaterat avdrag.
        /// </summary>
        fbKvittadResa = 4,

        /// <summary>
        /// Ofullständigt återbetalt med reserelaterat avdrag.
        /// </summary>
        fbAterbetaldResa = 8,

        /// <summary>
        /// Ofullständigt löneavräknat.
        /// </summary>
        fbSalderad = 16,
    }

    #endregion // BehandlingstypForskott

    #region EnumModuler

    /// <summary>
    /// mAlla is 0 and the modules are powers of two from 1 to 8, without [Flags]. OR-ing all four
    /// modules gives 15, which is a different value from mAlla.
    /// </summary>
    [ComVisible(true)]
    public enum EnumModuler
    {
        mAlla = 0,
        mLon = 1,
        mTid = 2,
        mPersonal = 4,
        mResor = 8
    }

    #endregion // Moduler

    #region EnumFrivillgaAvabrottVisningar

    /// <summary>
    /// Each value is 1 shifted left by the number in its trailing comment, so fkrMilKm at 1048576
    /// is bit 20. Across the four column enums the bits cover 0 to 20 without overlap, so their
    /// members can be cast to int and OR-ed into one 21-bit mask.
    /// </summary>
    [ComVisible(true)]
    public enum EnumFrivillgaReseKolumner
    {
        fkrMilKm = 1048576, // +20
        fkrTjanstebil = 524288, // +19
        fkrSpecialTraktamente = 262144, // +18
        fkrFortsatt = 131072 // + 17
    }

    [ComVisible(true)]
    public enum EnumFrivillgaRepresentationKolumner
    {
        /// <summary>
        /// These take bits 10 to 13, just above the EnumFrivillgaKorjournalKolumner range. fkrKund
        /// shares the fkr prefix with EnumFrivillgaReseKolumner but belongs to a separate type, so
        /// mixing the two needs int casts.
        /// </summary>
        fkrKund = 8192, // + 13
        fkrSyfte = 4096, // + 12
        fkrKreditkort = 2048, // + 11
        fkrNotaNummer = 1024 // + 10
    }

    [ComVisible(true)]
    public enum EnumFrivillgaKorjournalKolumner
    {
        fkkForetag = 512, // + 9
        fkkArende = 256, // + 8
        fkkOrt = 128, // + 7
        fkkPassagerare = 64, // + 6
        fkkLast = 32, // + 5
        fkkPrivatmil = 16, // + 4
        fkkMatarstallning = 8, // + 3
        fkkKmMil = 4, // + 2
        fkkDrivmedelskostnad = 2, // + 1
        /// <summary>
        /// fkkForman is the lowest bit, so a mask with all ten EnumFrivillgaKorjournalKolumner
        /// members set is 1023.
        /// </summary>
        fkkForman = 1 // + 0
    }

    [ComVisible(true)]
    public enum EnumFrivillgaUtlaggAvdragKolumner
    {
        /// <summary>
        /// fkuText at 65536 is bit 16, the top of this group and directly below fkrFortsatt at
        /// 131072.
        /// </summary>
        fkuText = 65536, // + 16
        fkuKreditkort = 32768, // + 15
        fkuNotaNummer = 16384 // + 14
    }

    #endregion // EnumFrivillgaAvabrottVisningar

    #region EnumWebStartPageSummary

    public enum EnumWebStartSidaSammanstallningar
    {
        /// <summary>
        /// Values 0 to 23 are contiguous, ending with ewsPersonalRecords at 23. ewsError stands
        /// apart at 255, the largest value a byte holds, so a new member fits at 24 without moving
        /// ewsError.
        /// </summary>
        ewsArbledareEjAttesteradeReserakningar = 0,
        ewsArbledareEjKlarmarkeradeTidstamplingar = 1,
        ewsArbledareEjAttesteradeTidstamplingar = 2,
        ewsArbledareUteblivnaTidregistreringar = 3,
        ewsAnstalldEjKlarmarkeradeReserakningar = 4,
        ewsAnstalldEjAttesteradeReserakningar = 5,
        ewsAnstalldUteblivenTidregistrering = 6,
        ewsAnstalldEjKlarmarkeradeTidregistreringar = 7,
        ewsAnstalldEjAttesteradeTidregistreringar = 8,
        ewsAnstalldOlastaDokument = 9,
        ewsAnstalldKorrigeraTidstamplingar = 10,
        ewsArbledareTid2EjAttesteradeTidstamplingar = 11,
        ewsMedarbetarsamtalPlanerad = 12,
        ewsProjektledareEjProjektAvstamdaPersoner = 13,
        ewsAnstalldEjAvstamdaReserakningar = 14,
        ewsArbledareEjAvstamdaReserakningar = 15,
        ewsMedarbetarsamtalForAvstamning = 16,
        ewsMedarbetarsamtalAvstamda = 17,
        ewsAnstalldLedighetsansokan = 18,
        ewsArbledareLedighetsansokan = 19,
        ewsLonerevSignal = 20,
        ewsGuide = 21,
        ewsArbledareEjProjektavstamdaTidstamplingar = 22,
        ewsPersonalRecords = 23,

        ewsError = 255
    }

    #endregion // EnumWebStartPageSummary

    #region EnumFileSaveState

    /// <summary>
    /// User at 0 is the value an unset FileSaveState holds.
    /// </summary>
    public enum FileSaveState
    {
        User = 0,
        System = 1
    }

    #endregion // EnumFileSaveState

    #region EnumMessageHandlerDataColumns

    public enum EnumMessageHandlerDataColumns
    {
        /// <summary>
        /// Members number 0 to 13 without gaps, so there are fourteen zero-based positions and
        /// casting a member to int gives its position.
        /// </summary>
        ImgPerson = 0,
        Name = 1,
        EmplNo = 2,
        Workplace = 3,
        Department = 4,
        Manager = 5,
        Attestkod = 6,
        Position = 7,
        /// <summary>
        /// Landingpage 8 and Email 9 here have no numeric tie to
        /// EnumMessageDestiniation.LandingPage 1 and Email 2, so the two types cannot be converted
        /// by cast.
        /// </summary>
        Landingpage = 8,
        Email = 9,
        SerialNrEmployee = 10,
        EmailAdress = 11,
        IsUser = 12,
		PersonID = 13
    }

    #endregion // EnumMessageHandlerDataColumns

    #region EnumMeny

    /// <summary>
    /// Implicit numbering makes emvUnknown 0, the default, up to emvTillbaka at 4.
    /// </summary>
    public enum EnumMenyVisning
    {
        emvUnknown,
        emvVisa,
        emvVisaInte,
        emvUnderMeny,
        emvTillbaka
    }

    #endregion // EnumMeny

    #region EnumUataDistributionsEjUtskrift

    /// <summary>
    /// This enum and EnumUtdataDistributionSpecial declare the same three names with the same
    /// values 1 to 3, so an int cast maps each member to its namesake. Neither has a zero member,
    /// so a default field holds an unnamed 0.
    /// </summary>
    public enum EnumUtdataDistributionsEjUtskrift
    {
        Standard = 1,
        Anvandare = 2,
        Anstalld = 3
    }

    #endregion // EnumUataDistributionsEjUtskrift

    #region EnumUtdataDistributionSpecial
    public enum EnumUtdataDistributionSpecial
    {
        Standard = 1,
        Anvandare = 2,
        Anstalld = 3
    }
    #endregion // EnumUtdataDistributionSpecial

    #region EnumTypAvPersoner

    /// <summary>
    /// Typ av person
    /// </summary>
    [ComVisible(true)]
    public enum EnumTypAvPersoner
    {
        /// <summary>
        /// Ingenting
        /// </summary>
        tapNothing,
        /// <summary>
        /// Implicit numbering makes tapAlla, tapAktiva and tapVilande 1 to 3.
        /// EnumTypAvPersonerISokfonster uses 1, 2 and 4 for its like-named members, so converting
        /// tapVilande needs a mapping from 3 to 4.
        /// </summary>
        tapAlla,
        tapAktiva,
        tapVilande
    }


    #endregion // EnumTypAvPersoner

    #region EnumMuliCompanyAction

    [Serializable]
    [ComVisible(true)]
    public enum MuliCompanyProcessStatus
    {
        /// <summary>
        /// Unknown comes first, so it is 0 and the default state.
        /// </summary>
        Unknown,
        Running,
        Stopped
    }

    /// <summary>
    /// Implicit numbering gives Info 0, Warning 1, Error 2, Progress 3, Unknown 4, Playing 5, Ok 6
    /// and Info2 7. The default is therefore Info rather than Unknown, and members appended after
    /// Info2 leave the earlier numbers intact.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public enum MuliCompanyProcessMessage
    {
        Info,
        Warning,
        Error,
        Progress,
        Unknown,
        Playing,
        Ok,
        Info2
    }

    #endregion // EnumMuliCompanyAction

    
    [ComVisible(true)]
    public enum EnumTypAvPersonerISokfonster
    {
        /// <summary>
        /// Values are the distinct bits 1, 2 and 4, but the type lacks [Flags], so
        /// tapAktivaiSokfonster | tapVilandeiSokfonster is 6 and ToString prints the number.
        /// </summary>
        tapAllaiSokfonster	= 1,
        tapAktivaiSokfonster	= 2,
        tapVilandeiSokfonster	= 4
    }
 
    #region EnumUdFilterResultTypes

    /// <summary>
    /// Undefined is 0 and the default, and the other members follow as 1 to 5.
    /// </summary>
    [Serializable]
    public enum EnumUdFilterResultTypes
    {
        Undefined,
        Text,
        Number,
        Date,
        RowData,
        Export
    }

    #endregion

    #region EnumUdFilterSourceType


    [Serializable]
    public enum EnumUdFilterSourceType
    {
        /// <summary>
        /// Fast våde med värde efter ^ i
        /// "Klart~4~^Jag är klar^@FCC00000..."
        /// </summary>
        ectUser,


        /// <summary>
        /// Data som skapades i UDState.SkapaFiltrenFraanAnvandaren
        /// </summary>
        ectData,

        /// <summary>
        /// Operation ska initieras med mekniska grepp,
        /// till exempel med TREE_VIEW_FIELD, LISTED_USERS_FIELD
        /// eller SELECTED_USERS_FIELD.
        /// </summary>
        ectEmpty
    }

    #endregion

    #region EnumValueType

    [Serializable]
    public enum EnumValueType
    {
        /// <summary>
        /// Fast våde med värde efter ^ i
        /// "Klart~4~^Jag är klar^@FCC00000..."
        /// </summary>
        ectFast,


        /// <summary>
        /// Systemvärde 
        /// </summary>
        ectSystem,


        /// <summary>
        /// ectFilter is 2 and ectData is 3 here, while ectData is 1 in EnumUdFilterSourceType, so
        /// ect-prefixed members do not convert between the types by cast.
        /// </summary>
        ectFilter,
        ectData,

        ectFunction
    }

    #endregion

    #region EnumValuePrefix

    [Serializable]
    public enum EnumUdValuePrefix
    {

        /// <summary>
        /// Implicit numbering runs from Equal at 0 to NotIn at 8, so an unset prefix holds Equal.
        /// </summary>
        Equal,
        NotEqual,
        Less,
        Greater,
        LessOrEqual,
        GreaterOrEqual,
        Like,
        In,
        NotIn
    }

    #endregion


    #region UD System Defined Types

    [Serializable]
    public enum EnumUdSystemDefinedTypes
    {

        /// <summary>
        /// Values are implicit, from Undefined 0 to LastDateOfQuarterCurrentQuarter 45, with
        /// GeneratedGUID at 24 and NullValue at 25. The type is [Serializable], and inserting a
        /// member shifts every later one: a new entry before NextDay would move it from 43 to 44.
        /// New members therefore belong at the end.
        /// </summary>
        Undefined,
        CompanyNo,
        UserID,
        Period,
        Period_PeriodDatum_Fran,
        Period_PeriodDatum_Till,
        Period_AvrDatum_Fran,
        Period_AvrDatum_Till,
        Period_UtbetalningsDatum,
        RegNrPerson,
        RegNrLoneart,
        CurrentYear,
        FirstDateOfCurrentYear,
        LastDateOfCurrentYear,
        Aktiv_Utbetalningstyp,
        Aktiv_Utbetalningsgrupp,
        RegNrKontering,
        RegNrKalendarie,
        CurrentDate,
        CurrentTime,
        FirstDateOfCurrentMonth,
        LastDateOfCurrentMonth,
        FirstDateOfMonthPreviousCurrentMonth,
        LastDateOfMonthPreviousCurrentMonth,
        GeneratedGUID,
        NullValue,
        FirstDateOfMonthNextCurrentMonth,
        LastDateOfMonthNextCurrentMonth,
        FirstDateOfWeekCurrentWeek,
        LastDateOfWeekCurrentWeek,
        FirstDateOfWeekPreviousCurrentWeek,
        LastDateOfWeekPreviousCurrentWeek,
        FirstDateOfWeekNextCurrentWeek,
        LastDateOfWeekNextCurrentWeek,
        FirstDateOfQuarterPreviousCurrentQuarter,
        LastDateOfQuarterPreviousCurrentQuarter,
        FirstDateOfQuarterNextCurrentQuarter,
        LastDateOfQuarterNextCurrentQuarter,
        FirstDateOfPreviousYear,
        LastDateOfPreviousYear,
        FirstDateOfNextYear,
        LastDateOfNextYear,
        PreviousDay,
        NextDay,
        FirstDateOfQuarterCurrentQuarter,
        LastDateOfQuarterCurrentQuarter

    }

    #endregion // UD System Defined Types

    #region EnumUdValueSuffix
    [Serializable]
    public enum EnumUdValueSuffix
    {
        /// <summary>
        /// First is 0 and Second is 1. The trailing comma after Second is allowed and adds no
        /// member.
        /// </summary>
        First,
        Second,
    }
    #endregion // EnumUdValueSuffix

    #region EnumInputMaskType

    /// <summary>
    /// Indikerar vilken typ av "sökfält" TalroZa har att erbjuda vid anrop
    /// till GetInputMaskDescriptor. Från TalroZa perspektiv har detta betydelse 
    /// när Definitionen av arbetsschemasöknings parametrar sätts.
    /// </summary>
    [Serializable]
    public enum EnumInputMaskType
    {
        /// <summary>
        /// Sökfältet erbjuder/kräver sökning med siffror.
        /// </summary>
        ectNumber,

        /// <summary>
        /// Sökfältet erbjuder/kräver sökning med bokstäver.
        /// </summary>
        ectText,

        /// <summary>
        /// Sökfältet erbjuder/kräver sökning med datum.
        /// </summary>
        ectDate,

        /// <summary>
        /// TalroZa vet icke...
        /// </summary>
        ectUnknown
    }

    #endregion // UdInputMaskType

    #region EnumVisaKompetens
    /// <summary>
    /// evkIngen at 0 is the default choice.
    /// </summary>
    public enum EnumVisaKompetens
    {
        evkIngen = 0,
        evkVisaMarkerade = 1,
        evkVisaAlla = 2
    }
    #endregion // EnumVisaKompetens

    #region EnumPublishedPrintoutsGrouping
    /// <summary>
    /// [Serializable] and COM-visible, so Payslips 0 through Other 3 must keep their numbers for
    /// stored data and COM callers.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public enum EnumPublishedPrintoutsGrouping
    {
        Payslips = 0,
        AnnualTaxReport = 1,
        TravelSpecifications = 2,
        Other = 3
    }
    #endregion // EnumPublishedPrintoutsGrouping

    /// <summary>
    /// Implicit values make All 0, PayedDays 1 and SavedDays 2, so All is the default.
    /// </summary>
    public enum EnumHolidayPayType
    {
        All,                                    // Betalda OCH sparade folida
        PayedDays,                        // Betalda semesterdagar
        SavedDays                 // Sparade semesterdagar

    }

    #region EnumRedigerbarhet
    /// <summary>
    /// Values rise in declaration order from rFull at 0, which is therefore the default.
    /// </summary>
    [ComVisible(true)]
    public enum EnumRedigerbarhet
    {
        rFull			= 0,
        rDelvis			= 1,
        rIngen			= 2
    }
    #endregion // EnumRedigerbarhet

    #region EnumTidrapportStatus
    public enum EnumTidrapportStatus
    {
        All = 0,                // Alla tidrapporter
        Finished = 1,           // Dom som är klara
        NotFinished = 2         // Dom som inte är klara
    }
    #endregion // EnumTidrapportStatus

    #region EnumSessionTimeout

       /// <summary>
       /// SESSION_TIMEOUT is 1 and SESSION_TIMEOUT_SINGLE_USER is 2. With no zero member, a default
       /// value is unnamed.
       /// </summary>
       public enum EnumSessionTimeout
    {
        SESSION_TIMEOUT = 1,
        SESSION_TIMEOUT_SINGLE_USER = 2
    }

       /// <summary>
       /// As a value type, SessionTimeouts is copied in full on assignment or when passed, and a
       /// new or default instance holds 0 in both fields. [Serializable] lets binary serialization
       /// store the two ints.
       /// </summary>
       [Serializable]
       public struct SessionTimeouts
       {
           public int timeoutForSingleUser;
           public int timeoutForOthers;
       }

    #endregion // EnumSessionTimeout

    #region EnumIntegrationExportStatus
    public enum EnumIntegrationExportStatus
    {
        Passed = 0,     //Everything worked as it should
        Warning = 1,    //There were some smaller fixes that needs to be done, but everything is still passed
        Failed = 2,     //There were major errors and the integration can not continue
        WaitingResponse = 3 // Förlängd tid på grund av lång körning
    }
    #endregion

    #region EnumWebviewUriEnum

    /// <summary>
    /// Helpcenter is the only member, at 1. EnumUserSettingType has its own Helpcenter at 7, so the
    /// two are not interchangeable by cast.
    /// </summary>
    public enum EnumWebviewComponent
    {
        Helpcenter = 1
    }

    #endregion // EnumWebviewUriEnum

    #region MDT related

    #region FilterProviderEnum

    /// <summary>
    /// DataContractSerializer writes and reads enum values by member name, and with [DataContract]
    /// only members marked [EnumMember] can be serialized. A new member without the attribute makes
    /// serializing that value throw.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FilterProviderEnum
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Frequent = 1,

        [EnumMember]
        NoneFrequent = 2,

        [EnumMember]
        Organizational = 3,

        [EnumMember]
        Design = 4
    };
    #endregion // FilterProviderEnum

    #region EnumTileType
    public enum EnumTileType
    {
        /// <summary>
        /// None is 1, not 0, so default(EnumTileType) is an unnamed 0 rather than None.
        /// </summary>
        None = 1,
        SystemTile = 2,
        ExternalTile = 3
    }
    #endregion // EnumTileType

    #region EnumInfrastructureItemType
    [Serializable]
    public enum EnumInfrastructureItemType
    {
        /// <summary>
        /// PSS is the only member and, at 0, also the default.
        /// </summary>
        PSS = 0
    }
    #endregion // EnumInfrastructureItemType

    #region EnumTilesInternal

    public enum EnumTilesInternal
    {
        /// <summary>
        /// Tiles take 1 to 7 and there is no zero member.
        /// </summary>
        PaymentInfo       = 1,
        ToDo     = 2,
        TimeReporting          = 3,
        MessageHandler = 4,
        ExternalLinks        = 5,
        Alerts        = 6,
        Balance       = 7
    }

    /// <summary>
    /// NormalMode at 0 is the default mode.
    /// </summary>
    public enum EnumTileWorkingMode
    {
        NormalMode = 0,
        DisabledMode = 1,
        NoShowMode = 2
    }

    #endregion // EnumTilesInternal

    #region EnumTileMessage
    /// <summary>
    /// Icons take 0 to 12 contiguously, with MessageIcon as the default.
    /// </summary>
    public enum EnumTileMessageIcons
    {
        MessageIcon = 0,
        CakeIcon = 1,
        StarIcon = 2,
        ThreeDotsIcon = 3,
        ThumbDownIcon = 4,
        ThumbUpIcon = 5,
        BellIcon = 6,
        ApprovedIcon = 7,
        RejectedIcon = 8,
        AwaitIcon = 9,
        RemovedIcon = 10,
        DoctorCertificateReminder = 11,
        OnboardingIcon = 12
    }
    #endregion // EnumTileMessage

    #region OpgService
    public enum EnumOpgService
    {
        Autopay = 0,
        AccountNumberValidator = 1,
        FormatConversion = 2
    }
    #endregion // OpgService

    #region NotificationPanel
    /// <summary>
    /// Hidden at 0 is the default panel state.
    /// </summary>
    public enum EnumNotificationPanel
    {
        Hidden = 0,
        Disabled = 1,
        Shown = 2
    }
    #endregion // NotificationPanel

    #region IbanResult
    /// <summary>
    /// Ok is 0, so a default result equals Ok. The failure kinds follow at 1 to 5.
    /// </summary>
    public enum EnumIbanResult
    {
        Ok = 0,
        NoResult = 1,
        InvalidClearingNo = 2,
        TooManyHits = 3,
        OtherError = 4,
        NotSupported = 5
    }
    #endregion // EnumIbanResult

    #endregion

    #region IntegrationType
    /// <summary>
    /// The Description attributes hold display text that code reads through System.ComponentModel
    /// and reflection. Only the first member sets 0 explicitly, so the rest are 1, 2 and 3.
    /// </summary>
    public enum IntegrationType
    {
        [System.ComponentModel.Description("Galbemex.net")]
        GalbemexNet = 0,
        [System.ComponentModel.Description("Medvind")]
        Medvind,
        [System.ComponentModel.Description("Payroller")]
        Payroller,
        [System.ComponentModel.Description("Import integration")]
        Import
    }
    #endregion // IntegrationType

    #region IntegrationView
    /// <summary>
    /// Status follows Overview implicitly, so it is 1.
    /// </summary>
    public enum IntegrationView
    {
        Overview = 0,
        Status
    }
    #endregion // IntegrationView

    #region ExternalSystem
    /// <summary>
    /// [Flags] with one bit per system from 1 to 32 and Internal at 0. All six non-zero bits
    /// together give 63, and HasFlag(Internal) is true for any value.
    /// </summary>
    [Flags]
    public enum ExternalSystem
    {
        Internal = 0,
        GalbemexODP = 1,
        Expense = 2,
        PaySlip = 4,
        Medvind = 8,
        Autopay = 16,
        Payroller = 32
    }
    #endregion // ExternalSystem

    #region EnumSearchOrientation
    /// <summary>
    /// Member names are lower-case, so ToString yields "left", "contains" or "right", and
    /// Enum.Parse without ignoreCase rejects "Left".
    /// </summary>
    [Serializable]
    public enum EnumSearchOrientation
    {
        left = 0,
        contains = 1,
        right = 2
    }

    /// <summary>
    /// BeginsWith 0 and Contains 1 match left 0 and contains 1 in EnumSearchOrientation, so an int
    /// cast maps those two, but right at 2 has no counterpart here.
    /// </summary>
    public enum EnumSearchType
    {
        BeginsWith = 0,
        Contains = 1
    }


    #endregion // EnumSearchOrientation

    #region EnumFreeFieldsIcon
    /// <summary>
    /// Icons take 1 to 5 with NoIcon at 5, so a default 0 is not NoIcon.
    /// </summary>
    public enum EnumFreeFieldsIcon
    {
        Key = 1,
        Lock = 2,
        Calculator = 3,
        GreenCircle = 4,
        NoIcon = 5
    }
    #endregion // EnumFreeFieldsIcon

    #region EnumUtbetalningssatt
    /// <summary>
    /// uViaLon at 0 is the default. uViaLonSkplResorSkfr at 2 is its own value, not a combination
    /// of the other two.
    /// </summary>
    [ComVisible(true)]
    public enum EnumUtbetalningssatt
    {
        uViaLon = 0,
        uViaResor = 1,
        uViaLonSkplResorSkfr = 2
    }
    #endregion // EnumUtbetalningssatt

    #region Kivra related

    /// <summary>
    /// NO_DATA is 0 in both this type and the log status type below. OK is 1 here, but the log type
    /// has no member at 1, so the two do not convert by cast.
    /// </summary>
    public enum KivraStatus
    {
        NO_DATA = 0,
        OK = 1,
        ERROR = 2
    }

    /// <summary>
    /// Values are explicit and sparse (0, 20, 40, 201, 401). Any other integer casts to an unnamed
    /// value, which Enum.IsDefined reports as false.
    /// </summary>
    public enum KivraLogStatus
    {
        NO_DATA = 0,
        OK_NO_KIVRA = 20,
        OK_PRINTOUT = 40,
        SUCCESS = 201,
        ERROR = 401
    }

    /// <summary>
    /// Other sits at 99, so 3 to 98 are unused between it and PaymentGroupName.
    /// </summary>
    public enum KivraSortBy
    {
        CompanyName = 0,
        SenderUsername = 1,
        PaymentGroupName = 2,
        Other = 99
    }

    /// <summary>
    /// No member is 0, so the default value is unnamed. The codes are not contiguous (40011 is
    /// followed by 40022), so Enum.IsDefined is what separates a listed code from an unlisted one.
    /// </summary>
    public enum KivraErrorLogStatus
    {
        INVALID_TOKEN = 40000,
        INVALID_REQUEST = 40001,
        REDIRECT_URI_MISMATCH = 40002,
        EMAIL_ADDRESS_IN_USE = 40003,
        ALREADY_REGISTERED = 40004,
        ERROR_IN_PHONENUMBER = 40005,
        ERROR_IN_PASSWORD = 40006,
        ERROR_IN_EMAIL = 40007,
        UNPROCESSABLE_ENTITY = 40008,
        ERROR_IN_SSN = 40009,
        NO_ACTION_SUPPLIED_OR_INVALID = 40010,
        FAILED_EXTENDED_VALIDATION = 40011,
        MISSING_POSTAL_ADDRESS = 40022,
        VALIDATION_ERROR = 40023,
        UNAUTHORIZED = 40100,
        ACCESS_DENIED = 40101,
        UNAUTHORIZED_CLIENT = 40102,
        INVALID_GRANT = 40103,
        INVALID_CLIENT = 40104,
        INVALID_SENDREQUEST = 40105,
        EMAIL_IN_USE = 40106,
        REGISTRATION_CODE_OR_SENDREQUEST_INVALID = 40108,
        NO_PRINT_INTEGRATION = 40110,
        FORBIDDEN = 40300,
        NOT_FOUND = 40400,
        METHOD_NOT_ALLOWED = 40500,
        INVALID_ACCEPT_HEADER = 40601,
        TOO_MANY_REQUESTS = 42900
    }

    #endregion // KivraStatus

    #region PayrollerBalaceType

    /// <summary>
    /// Powers of two from 1 to 8 without [Flags], so COMPENSATION | ATK gives 3, which ToString
    /// prints as the number.
    /// </summary>
    public enum PayrollerBalaceType
    {
        COMPENSATION = 1,
        ATK = 2,
        RETURNED_TIME = 4,
        ATK_EARNED = 8
    }

    #endregion

    #region NewEnums

    /// <summary>
    /// There is no zero member, and NotActivated is 1, so a default field is not NotActivated.
    /// </summary>
    public enum SendEmailSettingType
    {
        NotActivated = 1,
        EveryNewEvent = 2,
        Weekly = 3
    }

    /// <summary>
    /// Blank is 0 and the default. True and False are enum members, not booleans, so a bool has to
    /// be mapped to them explicitly. ToString returns the member name; the Description text comes
    /// only through reflection.
    /// </summary>
    public enum ShowForgottenPasswordAliasSettings
    {
        [System.ComponentModel.Description("")]
        Blank = 0,
        [System.ComponentModel.Description("True")]
        True = 1,
        [System.ComponentModel.Description("False")]
        False = 2
    }

    #endregion // NewEnums

    #region OnboardingAlertEnum

    public enum EnumOnboardingAlertsStatus
    {
        /// <summary>
        /// obUnsent is -1, so an unset status holds obNew at 0.
        /// </summary>
        obUnsent = -1,
        obNew = 0,
        obOpened = 1,
        obAccepted = 2,
        obRejected = 3,
        obDone = 4,
        obDeleted = 5,
    }

    public enum EnumOnboardingCaseType
    {
        OnboardingCase = 0,     // No empl no assigned
        EmployeeCase = 1        // Empl no assigned
    }

    #endregion // OnboardingAlertEnum

    #region EnumUserSettingType
    /// <summary>
    /// Settings stored individually for Web.
    /// </summary>
    public enum EnumUserSettingType
    {
        /// <summary>
        /// Setting kinds take 1 to 11 with no zero member, so the next free number is 12.
        /// </summary>
        TilePositioningSettings = 1,
        WebAttesteraTidRegistreringGridSorting = 2,
        UICulture = 3,
        TimeterminalResetCode = 4,
        TimeterminalDeactiveCode = 5,
        WebAttesteraTidRegistreringGridFilter = 6,
        Helpcenter = 7,
        MobileApprovalSettings = 8,
        RcRecentReportsSettings = 9,
        MobileNotificationSettings = 10,
        ShowDbDepricatedMessage = 11
    }
    #endregion

    #region EnumGroupAction

    [Serializable]
    public enum EnumGroupAction
    {
        /// <summary>
        /// Values follow declaration order, with None last at 7, so the default is Active rather
        /// than None.
        /// </summary>
        Active = 0,
        Visible = 1,
        Enabled = 2,
        Inactive = 3,
        Invisible = 4,
        Disabled = 5,
        Clear = 6,
        None = 7
    }

    #endregion // EnumGroupAction

    #region EnumInmatningsradLage

    public enum EnumInmatningsradLage
    {
        ilEnkeltLage = 0,
        ilAvanceratLage = 1
    }

    #endregion // EnumInmatningsradLage

    #region EnumIntegrations

    public enum EnumIntegrations
    {
        /// <summary>
        /// Members take 0 to 10, so a default field holds the first member.
        /// </summary>
        SkatteverketAGI = 0,
        Medvind = 1,
        Kivra = 2,
        Arbetsgivarintyg = 3,
        SkatteverketFOS = 4,
        Mdm = 5,
        AutoPay = 6,
        Payroller = 7,
        SvN = 8,
        SkatteverketBilforman = 9,
        Fora = 10
    }

    #endregion // EnumIntegrations

    #region EnumKlientTypSessionsHantering

    [ComVisible(true)]
    public enum EnumKlientTypSessionsHantering
    {
        /// <summary>
        /// ktshNotSet at 0 is the default client type.
        /// </summary>
        ktshNotSet = 0,
        ktshTalroZa = 1,
        ktshEntre = 2
    }

    #endregion // EnumKlientTypSessionsHantering

    #region EnumKompetenswizardInitieradAv

    public enum EnumKompetenswizardInitieradAv
    {
        ekiaIngen = 0,
        ekiaFoKompetensAnalysUrval = 1,
        ekiaFoPersonligaKompetenser = 2
    }

    #endregion // EnumKompetenswizardInitieradAv

    #region EnumLonerevision

    /// <summary>
    /// Keys take 0 to 4, so Done is the default.
    /// </summary>
    public enum EnumLonerevisionDetailPermissionKeys
    {
        Done = 0,
        Percent_Sek_NewSalary = 1,
        Approved = 2,
        Attested = 3,
        Locked = 4
    }

    public enum EnumLonerevisionExportformat
    {
        /// <summary>
        /// Formats start at 1, and 0 names no member.
        /// </summary>
        elrvManual = 1,
        elrvFile = 2,
        elrvWeb = 3
    }

    #endregion // EnumLonerevision

    #region EnumOrsakstyp

    /// <summary>
    /// Values 0 to 14 are contiguous, 15 to 17 are unused, and eotTidrapportKlar and
    /// eotFelregistrering take 18 and 19. Casting 15, 16 or 17 gives an unnamed value.
    /// </summary>
    [ComVisible(true)]
    public enum EnumOrsakstyp
    {
        eotInget = 0,
        eotFranvaro = 1,
        eotOvertid = 2,
        eotNarvaro = 3,
        eotProjekttid = 4,
        eotSjuk = 5,
        eotBelopp = 6,
        eotAttest = 7,
        eotInstallelse = 8,
        eotIn = 9,
        eotUt = 10,
        eotLunch = 11,
        eotFlexsaldo = 12,
        eotFlexunderskott = 13,
        eotFlexoverskott = 14,
        eotTidrapportKlar = 18,
        eotFelregistrering = 19
    }

    #endregion // EnumOrsakstyp

    #region EnumPersonUrval

    [ComVisible(true)]
    public enum EnumPersonUrval
    {
        /// <summary>
        /// Attesterade is 0 and therefore the default selection.
        /// </summary>
        Attesterade = 0,
        Alla = 1
    }

    [ComVisible(true)]
    public enum EnumPersonregisterSokning
    {
        /// <summary>
        /// The eps prefix also appears in EnumPersonSokning, where epsInget is 0, but enum members
        /// are scoped to their type, so epsCommon does not clash with it.
        /// </summary>
        epsCommon = 0,
        epsSPV = 1,
        epsCollectum = 2
    }

    #endregion // EnumPersonUrval

    #region EnumProfileType

    public enum EnumProfileType
    {
        SingelUserProfile = 0
    }

    #endregion // EnumProfileType

    #region EnumSyncronizeState

    /// <summary>
    /// Unchanged is 0, so a fresh value starts as Unchanged. Added, Removed and Changed follow as 1
    /// to 3.
    /// </summary>
    [Serializable]
    public enum EnumSyncronizeState
    {
        Unchanged = 0,
        Added = 1,
        Removed = 2,
        Changed = 3
    }

    #endregion // EnumSyncronizeState

    #region EnumUdDistributionsTyp

    [Serializable]
    public enum EnumUdDistributionsTyp
    {
        /// <summary>
        /// Undefined at 0 is the default distribution type.
        /// </summary>
        Undefined = 0,
        Email = 1,
        Arkiv = 2
    }

    #endregion // EnumUdDistributionsTyp

    #region Expense_extended_info

    /// <summary>
    /// Values start at 1, so 0 names no member.
    /// </summary>
    public enum Expense_extended_info
    {
        Approver = 1,
        User = 2,
        MobilePayslipUser = 3,
        WebPayslipUser = 4
    }

    #endregion // Expense_extended_info

    #region Filter

    public enum FilterBaseSortOptions
    {
        fbsDisplayIndex = 0,
        fbsLengtOfTextLabelName = 1
    }

    /// <summary>
    /// [Serializable] operations take 0 to 12, with None as the default and Reset last at 12. A new
    /// operation keeps stored values stable only if it is appended after Reset.
    /// </summary>
    [Serializable]
    public enum FilterPageingOperation
    {
        None = 0,
        First = 1,
        Previous = 2,
        Next = 3,
        Last = 4,
        TextSearch = 5,
        OrderBy = 6,
        Page = 7,
        SelectAll = 8,
        DeSelectAll = 9,
        ShowAll = 10,
        ShowSelected = 11,
        Reset = 12
    }

    #endregion // Filter
}
