using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Specifikation för Objekt för frånvarosammanställning.
    /// Används i tidsystemet till frånvarolistan.
    /// </summary>


    [ComVisible(true)]
    [Guid("DE566F07-150F-4346-B4C6-8AD3F7CF4093")]
    public interface IFoAbsence {
        /// <summary>
        /// Hämtar frånvarolistan
        /// </summary>
        /// <param name="PeriodID">Date.
        /// This format must be used for command: 'yyyyMMdd' (ex. '20131218')</param>
        /// <param name="persistStatusOnProcessedAbsence">Om vi ska behålla status på redan processed absences i this list</param>
        object FetchAbsence(int Pid, int FtgNr, int LopNrUtbgrp, int LopNrUtbtyp, string PeriodID, bool persistStatusOnProcessedAbsence);

        /// <summary>
        /// Hämtar connectionSettings LogPath
        /// </summary>
        /// <returns>string</returns>
        string ConnectionSettingsLogPath { get; }

        /// <summary>
        /// Hämtar connectionSettings UniqueName
        /// </summary>
        /// <returns>string</returns>
        string ConnectionSettingsUniqueName { get; }
    }
}
