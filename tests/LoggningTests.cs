/*
 * Calls Logging.LogToFile twice and checks that both entries reach the current month's file in the
 * temp directory as "type - message". It also checks that last month's file is kept, and that
 * files two months old or with no month in the name are deleted.
 */
using System;
using System.Diagnostics;
using System.IO;
using Cydemex.TalroZa.Tidterminal.Loggning;
using Xunit;

namespace Tidterminal.Tests
{
    /// <summary>
    /// Loggning till månadsfiler i temp-katalogen (testernas temp-katalog, se Tidterminal.runsettings)
    /// </summary>
    public class LoggningTests
    {
        [Fact]
        public void LoggfilForManadenSkrivsOchAldreManadsfilerTasBort()
        {
            string temp = Path.GetTempPath();
            string Fil(string manad) => Path.Combine(temp, "Cydemex tidterminal" + manad + ".log");
            // Months are not zero-padded. In January this file ends in 1.log, the previous one in
            // 12.log and the older one in 11.log.
            string denna = Fil(DateTime.Now.Month.ToString());
            string forra = Fil(DateTime.Now.AddMonths(-1).Month.ToString());
            string aldre = Fil(DateTime.Now.AddMonths(-2).Month.ToString());
            string utanManad = Fil("");
            File.Delete(denna);
            foreach (string fil in new[] { forra, aldre, utanManad })
                File.WriteAllText(fil, "gammal");

            Logging.LogToFile(Source.SERVER, "Servern svarar inte", EventLogEntryType.Error);
            Logging.LogToFile(Source.SERVER, "Servern svarar igen", EventLogEntryType.Information);

            string text = File.ReadAllText(denna);
            Assert.Contains("Error - Servern svarar inte", text);
            Assert.Contains("Information - Servern svarar igen", text);
            Assert.True(File.Exists(forra));
            Assert.False(File.Exists(aldre));
            Assert.False(File.Exists(utanManad));
        }
    }
}
