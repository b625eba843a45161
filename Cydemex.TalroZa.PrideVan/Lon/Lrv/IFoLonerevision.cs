/*
 * COM-visible revision backend. It exposes permission properties, optional headers, detail
 * permissions by name and a count of persons to fetch. Revision lists and data come back as
 * dictionaries or DataSets, and saving takes a DataTable and returns a string. A revision lock can
 * be read, set and attributed to a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Lon.Lrv
{
    [ComVisible(true), Guid("1EC987CF-E9BD-4686-AE41-98B2685A2466")]
    public interface IFoLonerevision
    {
        bool HasWriteAccess { get; }
        
        bool PercentSekWritePermission { get; }

        bool ShowApproved(int revisionID);

        bool ShowAttested(int revisionID);

        List<string> OptionalHeaders { get; }

        int NumberOfPersonsToFetch { get; }

        Dictionary<string, EnumProgramBehorighet> DetailPermission { get; }

        Dictionary<int, string> GetPersonsForNotification();

        Dictionary<int, string> GetRevisions();
        
        DataSet GetSelectionData(int revisionID);

        /// <summary>
        /// Loads the page given by pageToLoad, filtered by selection key and value pairs;
        /// loadHistory defaults to false and historyDate to null.
        /// </summary>
        DataSet GetRevisionData(int revisionID, int pageToLoad, Dictionary<string, string> chosenSelections, bool getSummaryValues,
            bool loadHistory = false, DateTime? historyDate = null);

        string SaveRevisionData(int revisionNumber, System.Data.DataTable dtRevisionData);

        string SaveNotificationPerson(int revisionID, int receiverID);

        string RemoveNotification(int revisionID);

        string xmlFriaFalltRubriker();

        string xmlFriaFalltVarden(int lopNrFrittFalt);

        object GetFriaFaltNamn();

        DataTable HamtaAllaAktivaFriaFaltMedVarde();

        string[] HamtaAktivaFriaFaltToDelphi();
        string CurrentUserName { get; }

        bool IsRevisionLocked { get; }

        string GetRevisonLockerName();

        /// <summary>
        /// Takes the wanted lock state and returns a bool result.
        /// </summary>
        bool SetRevisionLock(bool newLockStatus);

        DateTime GetRevisionDate(int revisionID);
    }
}
