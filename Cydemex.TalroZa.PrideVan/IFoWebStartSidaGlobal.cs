/*
 * Declares the COM-visible start-page contract: a count, a permission level, the calendar part as
 * a nested IFoWebStartSidaKalender, typed lookups by ID or date range, and a group of vm* methods
 * returning plain object.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    [Guid("B69083F7-1DB6-4A01-B4F1-6D8124B4248E")]
    [ComVisible(true)]
    public interface IFoWebStartSidaGlobal
    {
        int AntalBevakningMottagareAllt { get; }

        EnumProgramBehorighet BehorighetTidregistreringStartsida { get; }

        IFoWebStartSidaKalender FoWebStartSidaKalender { get; }
        object BekraftaBevakningMottagare(int ID);

        IBevakningCollection HamtaAnvandareBevakning(EnumBevakningsInitiering BevakningsInit);

        object HamtaBehorighetLankar();

        /// <summary>
        /// The dates travel as strings, so parsing and format rules rest with the implementation.
        /// </summary>
        IFoBevakningDatum HamtaBevakningarDatum(string DatumFom, string DatumTom);

        IFoBevakningKvittensAgare HamtaBevakningKvittensAgare(int ID);

        IFoBevakningKvittensMottagare HamtaBevakningKvittensMottagare(int ID);
        void NollstallAntalKvittenser();
        void UppdateraBevakningar();

        /// <summary>
        /// The vm* methods return object, which gives callers late-bound data whose shape the
        /// contract does not state.
        /// </summary>
        object vmDataBevakningAgare();

        object vmDataBevakningMottagare();

        object vmDataBevakningMottagareAllt();

        object vmFonsterDataBevakningAgare();

        object vmFonsterDataBevakningKvittens(int ID);

        object vmFonsterDataBevakningMottagare();

        object vmFonsterDataBevakningMottagareAllt();
    }
}
