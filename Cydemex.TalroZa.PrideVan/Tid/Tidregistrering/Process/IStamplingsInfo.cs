/*
 * Describes one stamp record whose fields are wrapped in ReadonlyProperty<T>. It also carries an
 * ADO.NET row state, a get-only UniqueID and a Clear method.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Structs;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Process
{
    public interface IStamplingsInfo
    {
        #region Properties

        /// <summary>
        /// Antal, Belopp and the date and time fields are typed as strings, not as numbers or
        /// DateTime.
        /// </summary>
        ReadonlyProperty<string> Antal { get; set; }

        ReadonlyProperty<String> Belopp { get; set; }

        ReadonlyProperty<String> FranDat { get; set; }

        ReadonlyProperty<String> FranTid { get; set; }

        ReadonlyProperty<int> ID { get; set; }

        ReadonlyProperty<int> NarstaendeID { get; set; }

        ReadonlyProperty<String> Notering { get; set; }

        ReadonlyProperty<int> OrsakskodID { get; set; }

        ReadonlyProperty<String> Riktning { get; set; }

        /// <summary>
        /// Uses the System.Data DataRowState values (Detached, Unchanged, Added, Deleted,
        /// Modified), which report edits in data-row terms.
        /// </summary>
        System.Data.DataRowState RowState { get; }

        ReadonlyProperty<EnumStamplingStatus> Status { get; set; }

        ReadonlyProperty<String> TillDat { get; set; }

        ReadonlyProperty<String> TillTid { get; set; }

        ReadonlyProperty<String> TotalTid { get; set; }

        ReadonlyProperty<String> TotTid { get; set; }

        /// <summary>
        /// Unlike ID and the other fields, this id is a plain string and has no setter.
        /// </summary>
        String UniqueID { get; }

        ReadonlyProperty<String> UniqueStringParent { get; set; }

        #endregion

        #region Methodes
        void Clear();

        #endregion
    }
}
