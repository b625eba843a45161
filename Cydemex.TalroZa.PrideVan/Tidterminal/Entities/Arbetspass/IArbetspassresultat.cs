/*
 * Result types for the work shift calls such as HamtaDagensArbetspass and BytArbetspass: shift
 * lists, a name and a status code.
 */
using System;
using System.Xml.Serialization;
namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass
{
    /// <summary>
    /// No member sets a value, so the values run from 0 to 12 in declaration order. Inserting or
    /// reordering a member changes the number of every later one.
    /// </summary>
    public enum EnumArbetspassresultatStatus
    {
        OK,
        SCHEMA_SAKNAS,
        ARBETSPASS_SAKNAS,
        DATUM_INOM_STANGD_LONEPERIOD,
        DATUM_BAKAT_I_TIDEN,
        ODEFINIERAT,
        BORTTAGET_ARBETSPASS_HAR_STAMPLINGAR_AVVIKELSER,
        OVERLAPPANDE_ARBETSPASS,
        ENDAST_TRE_ARBETSPASS,
        FELAKTIGT_ANSTALLNINGSNUMMER,
        INGEN_ARBETSTIDSREGEL,
        INREG_EJ_BYTA_PASS,
        FINNS_HELDAGSSTAMPLING,
    }

    public interface IArbetspassEntity
    {
        int ID { get; set; }
        string Text { get; set; }
        DateTime StartTid { get; set; }
        DateTime SlutTid { get; set; }
    }

    public interface IArbetspassresultat
    {
        IArbetspassEntity[] Arbetspass { get; set; }
        /// <summary>
        /// AktuellaArbetspass uses the same entity type as Arbetspass and is kept in a separate
        /// array.
        /// </summary>
        IArbetspassEntity[] AktuellaArbetspass { get; set; }
        EnumArbetspassresultatStatus Status { get; set; }
        string Namn { get; set; }
    }
}
