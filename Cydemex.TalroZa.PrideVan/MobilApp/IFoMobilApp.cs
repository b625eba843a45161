/*
 * Exposes to COM, under a fixed GUID, mobile data access for one company number and person id. It
 * covers Konteringsbegrepp lookups in five overloads, Konteringsrubriker, relatives, reason codes,
 * balances, schedules, registrations and leave registrations, and a login ticket. Some members
 * take pid and ftg_nr explicitly instead of using FTG_NR and P_ID.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.MobilApp.Shared;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.MobilApp
{
    /// <summary>
    /// COM has no overloading, so the overloads below are exported under decorated names by
    /// position. Keep member order and the GUID unchanged for existing COM clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("DDF6E586-6AAC-4E55-8BDF-1CDDE0A411F1")]
    public interface IFoMobilApp
    {
        int FTG_NR { get; }
        int P_ID { get; }

        /// <summary>
        /// The overloads look up by an array of ids, by date and rubrik, by a single item, by page,
        /// or by a prefix search.
        /// </summary>
        IKonteringsbegreppList Konteringsbegrepp(int[] lopNrKontBgr);
        IKonteringsbegreppList Konteringsbegrepp(DateTime datum, int lopNrKontRub);
        IKonteringsBegrepp Konteringsbegrepp(DateTime datum, int lopNrKontRub, int lopNrKonteringsbegrepp);
        /// <summary>
        /// pageSize and pageNumber page through the items for one date and rubrik;
        /// KonteringsbegreppAntal gives the total for the same key.
        /// </summary>
        IKonteringsbegreppList Konteringsbegrepp(DateTime datum, int lopNrKontRub, int pageSize, int pageNumber);
        /// <summary>
        /// startsWith, numberOfResults and EnumSearchOrientation give a prefix search with a capped
        /// result count.
        /// </summary>
        IKonteringsbegreppList Konteringsbegrepp(DateTime datum, int lopNrKontRub, string startsWith, int numberOfResults, EnumSearchOrientation enumSearchOrientation);
        int KonteringsbegreppAntal(DateTime datum, int lopNrKontrub);
        IKonteringsrubrikList KonteringsRubriker(DateTime datum);
        List<string> LaddaAllaPersoner();
        string LaddaEnPerson(int anstnr);
        IBarnNarstaendeList Narstaende();
        IOrsakskodList Orsakskoder();
        /// <summary>
        /// Takes pid and ftgNr explicitly rather than using P_ID and FTG_NR.
        /// </summary>
        ISaldoList PersonligaSaldo(int pid, int ftgNr);
        ISchemaList PersonligtSchema(int pid, DateTime fdatum, DateTime tdatum);
        void RaderaRegistrering(IRegistrering reg);
        void RaderaRegistreringLedighet(IRegistreringLedighet reg);
        void Registrera(IRegistrering reg);
        void ClearStampTimeOffNewStatus(DateTime fdatum, DateTime tdatum);

        /// <summary>
        /// Returns a Guid ticket.
        /// </summary>
        Guid SkapaInloggningsTicket();

        /// <summary>
        /// One registration is found by pid, ftg_nr, lopNrRegistrering and a date range; the list
        /// forms drop the registration number.
        /// </summary>
        IRegistrering Stampling(int pid, int ftg_nr, int lopNrRegistrering, DateTime fdatum, DateTime tdatum);
        IRegistreringLedighet StamplingLedighet(int pid, int ftg_nr, int lopNrRegistrering, DateTime fdatum, DateTime tdatum);
        IRegistreringList Stamplingar(int pid, int ftg_nr, DateTime fdatum, DateTime tdatum);
        IRegistreringLedighetList StamplingarLedighet(int pid, int ftg_nr, DateTime fdatum, DateTime tdatum);

        /// <summary>
        /// Takes a concrete Dictionary of int to int and returns an IDictionary of int to int for
        /// the given date range.
        /// </summary>
        IDictionary<int, int> CheckValidKonteringar(DateTime registreringFrandatum, DateTime registreringTilldatum, Dictionary<int, int> allCostUnits);
    }
}
