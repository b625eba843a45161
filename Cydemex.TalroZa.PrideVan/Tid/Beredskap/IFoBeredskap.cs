/*
 * Declares reads of Beredskap intervals and rules, plus string-returning attest, save and delete
 * operations. Their dates and times are passed as strings, so the text format is part of the
 * contract.
 */
using System;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Tid.Beredskap
{
    public interface IFoBeredskap
    {
        bool HasWriteAccess { get; }

        System.Data.DataTable GetBeredskapsintervall(DateTime from, DateTime to, bool planB);
        System.Data.DataTable GetBeredskap(int lopNrBeredskapRegler);
        System.Data.DataTable GetBeredskapsRegler(int lopNrBeredskapRegler);
        string AttestBeredskapsintervall(string fromDate, string toDate, int pId);
        /// <summary>
        /// lopNrIntervall and pId default to -1; C# compiles default values into each call site, so
        /// changing them requires rebuilding callers.
        /// </summary>
        string SaveBeredskapsintervall(string shownFromDate, string shownToDate, string fromDate, string fromTime, string toDate, string toTime, string notering, int lopNrIntervall = -1, int pId = -1);

        string DeleteBeredskapsintervall(
            string shownFromDate,
            string shownToDate,
            string fromDate,
            string fromTime,
            string toDate,
            string toTime,
            int lopNrIntervall = -1,
            int pId = -1);
        /// <summary>
        /// A call with a single DataTable argument binds to this overload, while the string
        /// overload needs at least six string arguments.
        /// </summary>
        string DeleteBeredskapsintervall(DataTable BererdskapsInterval);
    }
}
