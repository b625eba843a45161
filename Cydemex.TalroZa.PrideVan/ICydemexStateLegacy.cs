/*
 * COM-visible interface with a fixed GUID for the application's state. It exposes the active user,
 * company, person, self-registrant and system. It offers ways to switch the active company, check
 * licences, list companies and reach the message queue and session manager. It can also create an
 * FoApplication and close the application.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan
{

    #region Interfaces

    #region ILegacyState

    [Guid("DE69C826-EC90-452C-9BFA-B1B4147E829C")]
    [ComVisible(true)]
    public interface ICydemexStateLegacy
    {
        #region Properties

        string ApplGuid { get; }

        IBoAnvandare AktivAnvandare { get; }
        IBoForetag AktivtForetag { get; }
        IBoPerson AktivPerson { get; }
        IBoPerson Egenregistrerare { get; }
        EnumAktivtSystem AktivtSystem { get; }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Two ways to set the active company, each returning bool. The PS variant also takes a
        /// user group sequence number.
        /// </summary>
        bool SetAktivtForetagPS(int ftgnr, int lop_nr_anvgrp);
        bool SetAktivtForetag(int ftgnr);
        bool HarLicens(int ModulId);

        string Avtalsnr { get; }

        IFoApplication CreateFoApplication();
        /// <summary>
        /// Returns an ICydemexStateLegacy, so callers can chain calls on the state it gives back.
        /// </summary>
        ICydemexStateLegacy EnsureCurrentCydemexState();
        /// <summary>
        /// Get States message queue
        /// </summary>
        ICoMessageQueue GetMessageQueue();
        IFoSessionManagement GetSessionsHanterare();
        /// <summary>
        /// Retrieves the companies
        /// </summary>
        IForetagInfo[] HamtaForetag();
        void CloseApplication();
        string GetVersionInfo();
        /// <summary>
        /// Retrieves companies name by ftgnr
        /// </summary>
        string GetForetagsNamn(int ftgnr);
        bool AvvecklaVy { get; }
        bool IsGlobalFtg();
        int GetGlobalFtgNr();
        /// <summary>
        /// ForetagID, AnvandareID and PersonID are nullable, so any of them may be absent while the
        /// object-typed Aktiv properties are read separately.
        /// </summary>
        int? ForetagID { get; }
        int? AnvandareID { get; }
        int? PersonID { get; }
        IEnumerable<int> GetActiveFeatures();

        #endregion //Methods 
    }
    #endregion //ILegacyState

    #endregion //Interfaces

}
