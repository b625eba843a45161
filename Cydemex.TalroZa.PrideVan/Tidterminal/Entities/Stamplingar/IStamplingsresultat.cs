/*
 * Types for creating a stamp online and reporting the outcome. IStamplingEntity goes into
 * SkapaOnlinestampling or SkapaFramtidaFranvaroOnlinestampling. IStamplingsresultat comes back
 * with a status, start and end times, reason codes and a booking flag. Riktning marks the kind of
 * stamp, and EnumStamplingsresultatStatus names each rejection.
 */
using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar
{
    /// <summary>
    /// Values 0 to 18 follow declaration order. EJOK_FELAKTIGT_ANSTALLNINGSNUMMER then jumps to 20
    /// and EJOK_INGEN_ANSTALLNING to 21, so no member has 19. A new member placed after
    /// EJOK_ORSAKSKOD_EJ_GILTIG would take 19.
    /// </summary>
    public enum EnumStamplingsresultatStatus
    {
        OK = 0,
        EJOK,
        EJOKL,
        EJOKF,
        EJOKH,
        EJOK_KOD_SKA_ANGES,
        EJOK_HELDAG_FELAKTIG_STARTTID,
        EJOK_HELDAG_STAMPLING_FINNS_REDAN,
        EJOK_NARVARO_INNANFOR_PASS,
        EJOK_FRANVARO_UTANFOR_PASS,
        EJOK_INNANFOR_FLEX,
        EJOK_ANGE_NARSTAENDE,
        EJOK_DEL_AV_DAG,
        EJOK_ANNAN_TRANS_PA_DAGEN,
        EJOK_KONTBGR_SAKNAS_KONTRUB_LAST,
        EJOK_INGEN_ARBETSTIDSREGEL,
        EJOK_BELOPPFRANTIDTERM,
        EJOK_ORSAKSKOD_EJ_PLANERBAR,
        EJOK_ORSAKSKOD_EJ_GILTIG,
        EJOK_FELAKTIGT_ANSTALLNINGSNUMMER = 20,
        EJOK_INGEN_ANSTALLNING = 21,
        /// <summary>
        /// Every member from here on is an alias. For example, UkändArbetstidsregel and
        /// EjAttHaFranvaroUtanforArbetstidavtal both equal 15, so a switch may name only one of
        /// them, and ToString may print either.
        /// </summary>
        Ok = OK,
        FelId = EJOK_FELAKTIGT_ANSTALLNINGSNUMMER,
        UkändArbetstidsregel = EJOK_INGEN_ARBETSTIDSREGEL,
        InRegistreringFinnsInnan = EJOK,
        EjAttHaFranvaroUtanforAnstallningsperiod = EJOK_INGEN_ANSTALLNING,
        EjAttHaFranvaroUtanforArbetstidavtal = EJOK_INGEN_ARBETSTIDSREGEL,
        KravPaAngivandeAvNarstaende = EJOK_ANGE_NARSTAENDE,
        DagFinnsInnan = EJOKH,
        ForlangningskodInteTillatenPaDelavdag = EJOK_DEL_AV_DAG,
        OgiltigtAnstallningsnrAngivet = EJOK_FELAKTIGT_ANSTALLNINGSNUMMER,
        KanInteAndraStampling = EJOK_FRANVARO_UTANFOR_PASS,
        PassstartkoderInteMojligaKorigera = EJOK_HELDAG_FELAKTIG_STARTTID,
        AndradeSchemaReglerForHeldagsFranvaro = EJOK_HELDAG_STAMPLING_FINNS_REDAN,
        KodinteAttKorrigeraInomFlex = EJOK_INNANFOR_FLEX,
        SkaKodAngesMenIngenRiktning = EJOK_KOD_SKA_ANGES,
        InteMojligtAttLaggeUppAktivitetsbegrepp = EJOK_KONTBGR_SAKNAS_KONTRUB_LAST,
        KanInteAndraInomFranvaro = EJOK_NARVARO_INNANFOR_PASS,
        KanInteAndraPaLedigDag = EJOKF,
        KodKrocKanInteUttagasPaDenTidPunkt = EJOK_ANNAN_TRANS_PA_DAGEN,
        LunchUtManUraÄnInte = EJOKL,
        EndastFranvaroKanPlaneras = EJOK_ORSAKSKOD_EJ_PLANERBAR,
        OrsakskodEjGiltigForArbetstidsregel = EJOK_ORSAKSKOD_EJ_GILTIG,
    }

    /// <summary>
    /// There are six distinct values, 0 to 5. Kontering (3) has three aliases, so a stored 3 cannot
    /// tell BO, Inkoppling and ProjektstampaUt apart.
    /// </summary>
    public enum Riktning
    {
        Okand = 0,
        In = 1,
        Ut = 2,
        Kontering = 3,
        Saldo = 4,
        Heldag = 5,
        Okänd = Okand,
        Odefinierad = Okand,
        HTid = Heldag,
        PlaneraFranvaro = Heldag,
        STPås = Saldo,
        BO = Kontering,
        Inkoppling = Kontering,
        ProjektstampaUt = Kontering,
    }

    public interface IStamplingEntity
    {
        Riktning Riktning { get; set; }
        int OrsakskodID { get; set; }
        OrsakskodTyp OrsakskodTyp { get; set; }
        string OrsakskodNamn { get; set; }
        int NarstaendeID { get; set; }
        /// <summary>
        /// Ange konteringsinformation.
        /// </summary>
        Dictionary<IKonteringsrubrikEntity,
            IKonteringsbegreppEntity> Konteringsinformation { get; set; }
        /// <summary>
        /// Tidpunkt för stämpling i utbytet.
        /// </summary>
        Nullable<DateTime> Tidpunkt { get; set; }
        /// <summary>
        /// Nullable here, but the result's Tidpunkt and TidpunktSlut are plain DateTime and cannot
        /// carry null.
        /// </summary>
        Nullable<DateTime> TidpunktSlut { get; set; }
    }
    public interface IStamplingsresultat
    {
        string Namn { get; set; }
        Riktning Riktning { get; set; }
        /// <summary>
        /// Ange statuskod.
        /// </summary>
        EnumStamplingsresultatStatus Status { get; set; }
        /// <summary>
        /// Tidpunkt för stämpling i resultatet.
        /// </summary>
        DateTime Tidpunkt { get; set; }

        DateTime TidpunktSlut { get; set; }
        /// <summary>
        /// The same result type that HamtaOrsakskoder returns.
        /// </summary>
        IOrsakskoderresultat OrsakskoderResultat { get; set; }
        /// <summary>
        /// Ange OM konteringen ska returneras.
        /// </summary>
        bool KravKontering { get; set; }
    }
}
