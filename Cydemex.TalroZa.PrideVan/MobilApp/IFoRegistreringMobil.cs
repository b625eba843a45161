/*
 * Registration-side mobile facade built on ICydemexMobilApiFoBase. It offers the same kinds of
 * data as IFoMobilApp (relatives, dimension types, dimensions, reason codes, schedule,
 * registrations) under English names. No member here takes pid or company number.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.MobilApp.Shared;
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp
{
    public interface IFoRegistreringMobil : ICydemexMobilApiFoBase
    {
        IBarnNarstaendeList GetRelatives();
        IKonteringsrubrikList GetDimensionTypes();

        List<int> GetMandatoryDimensionTypeIds(int lopNrStampKod);
        /// <summary>
        /// Reason codes for a date are grouped in a dictionary keyed by int; the next overload
        /// fetches codes by an id array.
        /// </summary>
        Dictionary<int, List<IOrsakskod>> GetReasonCodes(DateTime currentDate);
        List<IOrsakskod> GetReasonCodes(int[] reasonCodeIds);
        ISchemaList GetSchedule(DateTime fdatum, DateTime tdatum);
        IKonteringsbegreppList GetDimensions(DateTime datum, int lopNrKontRub);
        IKonteringsbegreppList GetDimensions(DateTime datum, int lopNrKontRub, string startsWith, int numberOfResults, EnumSearchOrientation enumSearchOrientation);
        /// <summary>
        /// Returns the leave list type for all registrations in the range; IRegistreringLedighet
        /// extends IRegistrering and adds a leave status.
        /// </summary>
        IRegistreringLedighetList GetAllRegistrations(DateTime fdatum, DateTime tdatum);
        void Register(IRegistrering reg);
        /// <summary>
        /// Plain registrations and leave requests are deleted through separate members taking their
        /// own types.
        /// </summary>
        void DeleteRegistration(IRegistrering reg);
        void DeleteLeaveRequest(IRegistreringLedighet reg);
        void ClearStampTimeOffNewStatus(DateTime fdatum, DateTime tdatum);
    }
}
