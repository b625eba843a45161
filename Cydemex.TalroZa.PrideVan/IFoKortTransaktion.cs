/*
 * DataSet reads keyed by EnumTyp, lopNrKort and a startDatum to slutDatum range, a save and a
 * delete taking a DataTable of changes, and read-only flags and PID values.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Data;
    using Cydemex.TalroZa.PrideVan.Enums;

    public interface IFoKortTransaktion
    {
        DataSet HamtaData(EnumTyp enumTyp, int lopNrKort, DateTime startDatum, DateTime slutDatum);
        DataSet HamtaPersonligaKreditKort(bool HamtaBaraForetagskort);
        /// <summary>
        /// Takes the same EnumTyp as HamtaData, written with its full name.
        /// </summary>
        void SparaReserakning(Cydemex.TalroZa.PrideVan.Enums.EnumTyp enumTyp, DataTable dtChanges);
        DataSet RaderaKortTransaktioner(DataTable dtChanges);

        /// <summary>
        /// Ska företagets medarbetare (persons) kontrolleras
        /// </summary>
        bool ArEnskildAnvandare { get; }

        bool MasteAngeDeltagare { get; }

        int HamtaAktivPersonPID { get; }

        /// <summary>
        /// HamtaAktivPersonPID and HamtaAktivAnvandarePID are separate int properties, so callers
        /// must pick the right one by name.
        /// </summary>
        int HamtaAktivAnvandarePID { get; }
    }
}
