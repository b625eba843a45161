/*
 * A COM-visible contract that also extends ISearchDialogFacade and ISearchDialogModelFacadeBase,
 * so implementers must supply those members too. Row operations mostly exchange untyped object
 * values (RadData, ID) and return object. Period queries take a DateTime pair and return bool or
 * TimeSpan. Several members come as pairs where one overload adds a bool planerad.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Collections.Generic;
    using Cydemex.TalroZa.PrideVan.Enums;
    using System.Runtime.InteropServices;
    using Cydemex.TalroZa.DTOs;
    using Cydemex.TalroZa.PrideVan.Globalt.Kontering;
    using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

    [ComVisible(true), Guid("63B90D89-7CFA-4B25-A044-ABFC605CC9AB")]
    public interface IFoFortroendetid : ISearchDialogFacade, ISearchDialogModelFacadeBase
    {






        /// <summary>
        /// A DateTime here, whereas IFoFortroendetidHuvud exposes AktivtFranDatum as a string.
        /// </summary>
        System.DateTime AktivtFranDatum { get; }

        bool VisaSchematidFortroendeRapportering { get; }







        /// <summary>
        /// Används av fortroendetidhuvud och klientimplementeringen i loggning
        /// </summary>
        string TagNarstaendeIndexString { get; }

        DateTime WorkRuleEndDate { get; }

        string CapDate1 { get; }

        /// <summary>
        /// Get-only stops callers from replacing the list but not from changing its contents,
        /// unless the implementation returns a copy.
        /// </summary>
        List<DateTime> SparadeLedighetsansokningar { get; }

        string HamtaValdOrsaksKodText(bool planerad);

        object Spara(object RadData);

        /// <summary>
        /// Adds planerad and utanKontroller to the one-argument form. The contract fixes no values
        /// for them when the shorter overload is used.
        /// </summary>
        object Spara(object RadData, bool planerad, bool utanKontroller);

        /// <summary>
        /// TaBort takes its ID as object while Redigera takes an int, so the two members do not
        /// share one id type.
        /// </summary>
        object TaBort(object ID);

        /// <summary>
        /// Metoden är anpassad för ActiveX-komponenter och returnerar inget.
        /// </summary>
        object Avbryt();

        /// <summary>
        /// Metoden är anpassad för ActiveX-komponenter och returnerar inget.
        /// </summary>
        object Avbryt(bool planerad);

        /// <summary>
        /// Metoden är anpassad för ActiveX-komponenter och returnerar inget.
        /// </summary>
        object Redigera(int ID);

        object vmInmatningsRad();

        object vmTidData();

        object vmTidData(bool planerad);

        object vmSchema();

        /// <summary>
        /// riktning is a plain int with no range stated in the contract.
        /// </summary>
        object vmInmatningFellista(int riktning, DateTime dat);

        object SattSortering(int ColumnIndex);

        object SattOrsakskod(object RadData);

        object SattOrsakskod(object RadData, bool planerad);



        string HamtaSchemaTid();

        void SattVisaSchemaTid();

        bool HasWritePermission
        {
            get;
        }

        bool IncludeNoteringColumn
        {
            get;
            set;
        }

        bool RegistreraWebbTid
        {
            get;
            set;
        }

        /// <summary>
        /// These three members take an int id or i. The contract does not say they are the same
        /// kind of value as HamtaStamplingRadID returns or MarkTimeReportFinished takes.
        /// </summary>
        void UpdateNoteOnRegistration(int id, string note);
        string GetNoteNoteForRegistration(int i);
        string GetApprovalForRegistration(int i);

        DateTime GetKlarmarkeraDate();

        string MarkTimeReportFinished(int radId);

        string MarkTimeReportPending(int radId);

        bool GetTimeReportDoneAvailable();

        /// <summary>
        /// The date is a string here, as in UpdateTimeRegistrationDone, rather than a DateTime.
        /// </summary>
        string SaveTimeRegistrationDone(string date);
        string UpdateTimeRegistrationDone(string date);

        string GetTimeReportClearedDate();

        bool IsUserSingleUser();

        bool VisaFellista(DateTime franDatum, DateTime tillDatum);

        bool VisaSchemaTid(DateTime franDatum, DateTime tillDatum);

        /// <summary>
        /// datum, tidStart and tidSlut are all strings, so they must be in whatever format the
        /// implementation parses.
        /// </summary>
        int HamtaStamplingRadID(string datum, string tidStart, string tidSlut);

        TimeSpan HamtaArbetadTidUtanOvertid(DateTime franDatum, DateTime tillDatum);

        TimeSpan HamtaOvertidTid(DateTime franDatum, DateTime tillDatum);

        /// <summary>
        /// Distinct from IFoFortroendetidSammanstallning.Tid2(), which takes nothing and returns
        /// int. A class implementing both interfaces needs both members.
        /// </summary>
        bool Tid2(DateTime time);

        bool BehorighetTillPerson(int id);

        string GetKonteringsRubrikKortNamn(int dimension);
    }
}
