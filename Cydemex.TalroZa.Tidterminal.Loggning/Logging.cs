using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Cydemex.TalroZa.Tidterminal.Loggning
{
    /// <summary>
    /// Hanterar all skrivning till Windows eventlog
    /// </summary>
    public static class Logging
    {
        /// <summary>
        /// Eventlog
        /// </summary>
        private static string LogName = "Cydemex tidterminal";

        /// <summary>
        /// Synkroniseringsobjekt för filloggning
        /// </summary>
        private static object m_SyncObj = new object();

        /// <summary>
        /// Hämta namn på process som logga händelser i Windows eventlog. 
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <returns>Namn</returns>
        private static string GetSourceName(Source source)
        {
            // TidterminalUpdate falls to the default, and the aliases share TidterminalKlient's
            // value, so all of them write under the client name.
            switch (source)
            {
                case Source.TidterminalKlient:
                    return "Cydemex tidterminal";
                case Source.TidterminalWebservice:
                    return "Cydemex tidterminal webservice";
                default:
                    return "Cydemex tidterminal";
            }
        }

        /// <summary>
        /// Ta fram en referens för aktuell process i Windows eventlog.
        /// Skapar en logg som hanterar 2mb innehåll
        /// </summary>
        /// <param name="source">Processindikator</param>
        public static void SetUpLog(Source source)
        {
            // Failures never reach the caller. The reason goes to the temp file, and if that write
            // fails as well, it is dropped.
            try
            {
                CreateOrModifyLog(Source.TidterminalKlient);
            }
            catch (Exception exc)
            {
                try
                {
                    // Skriv i loggfilen om att det inte går att skapa eventloggen
                    LogToFile(source, exc.Message, EventLogEntryType.Error);
                }
                catch
                {
                }
            }
        }

        #region INFORMATION

        /// <summary>
        /// Loggar en informationspost
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <param name="messageText">Loggtext</param>
        public static void LogInformation(Source source, string messageText)
        {
            WriteEntry(source, messageText, EventLogEntryType.Information);
        }

        /// <summary>
        /// Loggar en informationspost
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <param name="title">Rubrik</param>
        /// <param name="ex">Undantag</param>
        public static void LogInformation(Source source, string title, Exception ex)
        {
            // Samla in information från undantaget
            string txt = title + Environment.NewLine + Environment.NewLine + ex.Message;

            // Skriv informationen i Windows eventlog
            WriteEntry(source, txt, EventLogEntryType.Information);
        }

        #endregion INFORMATION

        #region FEL

        /// <summary>
        /// Loggar en felpost
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <param name="messageText">Loggtext</param>
        public static void LogError(Source source, string messageText)
        {
            WriteEntry(source, messageText, EventLogEntryType.Error);
        }

        /// <summary>
        /// Loggar en felpost
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <param name="title">Rubrik</param>
        /// <param name="ex">Undantag</param>
        public static void LogError(Source source, string title, Exception ex)
        {
            // Samla in information från undantaget
            string txt = title + Environment.NewLine + Environment.NewLine + ex.Message;
            // Only the error variant adds the stack trace; the information variant stops at the
            // message.
            txt = txt + Environment.NewLine + Environment.NewLine + ex.StackTrace;

            // Skriv informationen i Windows eventlog
            WriteEntry(source, txt, EventLogEntryType.Error);
        }

        #endregion FEL

        /// <summary>
        /// Skriver en post till Windows eventlog, med loggfil som reserv
        /// </summary>
        /// <param name="source">Processindikator</param>
        /// <param name="text">Loggtext</param>
        /// <param name="type">Posttyp</param>
        private static void WriteEntry(Source source, string text, EventLogEntryType type)
        {
            string txt = text;
            // Only client entries get the Windows user prefixed. The file fallback below receives
            // the original text without it.
            if (source == Source.TidterminalKlient)
            {
                // Visa Windowskontot
                txt = "Windows user:" + Environment.UserName + Environment.NewLine + Environment.NewLine + text;
            }

            using (EventLog eventLog = new EventLog())
            {
                // Ansluta loggning
                eventLog.Source = GetSourceName(source);
                eventLog.Log = LogName;

                // Skriv till log
                try
                {
                    // The first write fails while the source or log is unregistered. It is created
                    // once and the write retried, and after that the temp file takes the entry, so
                    // event log errors do not reach the caller.
                    eventLog.WriteEntry(txt, type);
                }
                catch (Exception)
                {
                    try
                    {
                        // Skapa eller modifiera loggen och försök igen
                        CreateOrModifyLog(source);
                        eventLog.WriteEntry(txt, type);
                    }
                    catch (Exception)
                    {
                        // Skriv i loggfilen i temp-katalogen
                        LogToFile(source, text, type);
                    }
                }
            }
        }

        /// <summary>
        /// Skapar eller modifierar eventloggen
        /// </summary>
        /// <param name="source">Processindikator</param>
        private static void CreateOrModifyLog(Source source)
        {
            try
            {
                // Hämta process
                string sourceName = GetSourceName(source);
                // SourceExists and CreateEventSource can throw without administrative rights. Any
                // failure is rethrown to the caller.
                if (!EventLog.SourceExists(sourceName))
                {
                    // Skapa loggen och modifiera eventlog
                    EventLog.CreateEventSource(sourceName, LogName);
                    // CreateEventSource also creates the log when it is missing. It is then set to
                    // 2048 KB with old entries overwritten.
                    if (EventLog.Exists(LogName))
                    {
                        using (EventLog log = new EventLog(LogName))
                        {
                            // 2048kb = 2Mb
                            log.MaximumKilobytes = 2048;
                            if (log.OverflowAction != OverflowAction.OverwriteAsNeeded)
                            {
                                // Retention 0 days means old entries are overwritten as soon as
                                // room is needed, instead of writes failing on a full log.
                                log.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
                            }
                        }
                    }
                }
                else // Modifera
                {
                    // Modifiera eventlog
                    if (EventLog.Exists(LogName))
                    {
                        // An existing log is reset to the same size and policy on every call, even
                        // if it was changed by hand.
                        using (EventLog log = new EventLog(LogName))
                        {
                            // 2048kb = 2Mb
                            log.MaximumKilobytes = 2048;
                            if (log.OverflowAction != OverflowAction.OverwriteAsNeeded)
                            {
                                log.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Eskalera vidare så att anroparen kan hantera felet
                throw;
            }
        }

        #region Textfilsloggning

        /// <summary>
        /// Skriver till logfil
        /// </summary>
        /// <param name="source">Process</param>
        /// <param name="text">Loggtext</param>
        /// <param name="type">Posttyp</param>
        public static void LogToFile(Source source, string text, EventLogEntryType type)
        {
            // Orders writers inside this process only. The file is named per month without year or
            // padding, e.g. "Cydemex tidterminal3.log" for March.
            lock (m_SyncObj)
            {
                // Filnamn som ska skrivas till
                string fileName;

                // Aktuell månad
                string dateText = DateTime.Now.Month.ToString();

                // Loggfilens namn
                fileName = GetSourceName(source) + dateText + ".log";

                // Sökväg till loggfilen i temp-katalogen
                string filePath = Path.Combine(Path.GetTempPath(), fileName);

                // Skriv loggposten
                string loggText = DateTime.Now.ToString() + " - " + type.ToString() + " - " + text + Environment.NewLine + Environment.NewLine;

                // Skriv loggposten till filen, skapa ev. Ny fil
                if (!File.Exists(filePath))
                {
                    // Förra månaden, vars fil ska sparas
                    string deleteMonthNumber;

                    // Cleanup only runs when this month's file does not exist yet, i.e. on the
                    // first write of a month. AddMonths handles the year boundary, so in January
                    // the kept file is month 12.
                    deleteMonthNumber = DateTime.Now.AddMonths(-1).Month.ToString();

                    // Loggfilernas namn
                    string deleteFileName = GetSourceName(source) + deleteMonthNumber + ".log";
                    // A file with no month number in its name is always deleted.
                    string eventlogFile = GetSourceName(source) + ".log";

                    // Cleanup errors, such as a file held open elsewhere, are swallowed so the
                    // entry is still appended.
                    try
                    {
                        // Ta bort äldre månadsfiler, förra månadens fil sparas
                        foreach (string nextFile in Directory.GetFiles(Path.GetTempPath(), GetSourceName(source) + "*.log", SearchOption.TopDirectoryOnly))
                        {
                            if (Path.GetFileName(nextFile).Equals(eventlogFile, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Ta bort loggfil utan månadsnummer
                                File.Delete(nextFile);
                            }
                            else if (!Path.GetFileName(nextFile).Equals(deleteFileName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Ta bort övriga månadsfiler
                                int fileNumber;
                                // The source name is removed case-insensitively and the rest must
                                // parse as an integer, so "Cydemex tidterminal11" gives 11.
                                // Webservice files also match the client pattern, but "
                                // webservice3" does not parse, so they survive a client cleanup.
                                if (int.TryParse(Regex.Replace(Path.GetFileNameWithoutExtension(nextFile), GetSourceName(source), "", RegexOptions.IgnoreCase), out fileNumber))
                                {
                                    // Endast filer med giltigt månadsnummer tas bort
                                    if (fileNumber >= 0 && fileNumber <= 12)
                                    {
                                        // Only suffixes from 0 to 12 are deleted; other numbers
                                        // are left alone.
                                        File.Delete(nextFile);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Fel vid rensning ska inte avbryta loggningen
                    }
                }

                // Skriv till loggfilen med UTF-8
                File.AppendAllText(filePath, loggText, Encoding.UTF8);
            }
        }

        #endregion Textfilsloggning
    }
}
