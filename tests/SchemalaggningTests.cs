/*
 * Checks that the scheduler's Combined*Info DTOs copy a trigger's and its task's settings and
 * write them back through WriteToTrigger and WriteToScheduledTask. In place of real objects,
 * Egenskaper<T> makes a transparent proxy for interface T. Its property setters store values in a
 * dictionary, and its getters read them back. This lets the test seed a source object and then
 * inspect what a DTO wrote into an empty one. Trigger<T> seeds the fields common to all triggers,
 * and the single test covers monthly, daily, weekly and once triggers, then the task.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Facade;
using Cydemex.TalroZa.PrideVan.Management.Scheduler.Triggers;
using Cydemex.TalroZa.PrideVan.Threading;
using Cydemex.TalroZa.Server.Management.Scheduler.Facade;
using Xunit;

namespace Tidterminal.Tests
{
    /// <summary>
    /// Schemaläggarens DTO:er kopierar en triggers inställningar och skriver tillbaka dem
    /// </summary>
    public class SchemalaggningTests
    {
        /// <summary>
        /// Står för bibliotekets anropare: ett objekt som bara håller sina egenskapsvärden
        /// </summary>
        private class Egenskaper<T> : RealProxy
        {
            /// <summary>
            /// Keyed by property name without the get_/set_ prefix, e.g. "DayOfMonth".
            /// </summary>
            private readonly Dictionary<string, object> m_Varden = new Dictionary<string, object>();

            public Egenskaper() : base(typeof(T)) { }

            public T Objekt => (T)GetTransparentProxy();

            /// <summary>
            /// Overwrites any earlier value and returns this so seeding can be chained.
            /// </summary>
            public Egenskaper<T> Med(string namn, object varde)
            {
                m_Varden[namn] = varde;
                return this;
            }

            /// <summary>
            /// A property never written reads as null, which the test uses to show that a DTO left
            /// it untouched.
            /// </summary>
            public object this[string namn] => m_Varden.TryGetValue(namn, out var v) ? v : null;

            public override IMessage Invoke(IMessage msg)
            {
                var anrop = (IMethodCallMessage)msg;
                var metod = (MethodInfo)anrop.MethodBase;
                object svar = null;
                // A setter stores its single argument under the name after "set_". A getter
                // returns its stored value. Any other call returns a default instance when its
                // return type is a non-void value type (0 for int, false for bool), so unboxing
                // the reply cannot fail. Otherwise it returns null.
                if (metod.Name.StartsWith("set_"))
                    m_Varden[metod.Name.Substring(4)] = anrop.InArgs[0];
                else if (!(metod.Name.StartsWith("get_") && m_Varden.TryGetValue(metod.Name.Substring(4), out svar))
                    && metod.ReturnType.IsValueType && metod.ReturnType != typeof(void))
                    svar = Activator.CreateInstance(metod.ReturnType);
                // No out arguments, so the out-argument array is null with count 0.
                return new ReturnMessage(svar, null, 0, anrop.LogicalCallContext, anrop);
            }
        }

        private static Egenskaper<T> Trigger<T>(TriggerKind typ, Egenskaper<IScheduledTask> uppgift)
        {
            // ScheduledTask points at the task proxy, so each trigger DTO can also read the task's
            // settings through it.
            return new Egenskaper<T>().Med("Id", (int?)7).Med("DisplayName", "Natt").Med("Enabled", true)
                .Med("StartDate", new DateTime(2026, 1, 5)).Med("StartTime", TimeSpan.FromHours(2))
                .Med("EndDate", (DateTime?)new DateTime(2026, 12, 31)).Med("TriggerKind", typ)
                .Med("ScheduledTask", uppgift.Objekt);
        }

        [Fact]
        public void TriggerinstallningarKopierasOchSkrivsTillbaka()
        {
            var uppgift = new Egenskaper<IScheduledTask>().Med("TaskID", (int?)3).Med("DisplayName", "Lönekörning")
                .Med("RunAtStartup", true).Med("Enabled", true).Med("WindowsUser", "svc").Med("WindowsPassword", "pw");

            var manad = Trigger<ITriggerMonthly>(TriggerKind.Monthly, uppgift).Med("DayOfMonth", 15)
                .Med("OccurranceOfDay", ScheduledOccurranceOfDay.Last).Med("DayInWeek", DayOfWeek.Friday)
                .Med("MonthsOfYear", ScheduledMonthsOfYear.March);
            // Passes an empty array as the second argument; the later triggers pass null there
            // instead.
            var kombinerad = new CombinedTriggerMonthlyInfo(manad.Objekt, new ScheduledTriggerInfo[0]);
            Assert.Equal("Lönekörning", kombinerad.CombinedScheduledTriggerInfo.ScheduledTaskInfo.ToString());
            Assert.Equal(TriggerKind.Monthly, kombinerad.CombinedScheduledTriggerInfo.ScheduledTriggerInfo.Kind);
            // TriggerID is taken from the seeded Id of 7.
            Assert.Equal(7, kombinerad.TriggerMonthlyInfo.CommonInfo.TriggerID);

            var nyManad = new Egenskaper<ITriggerMonthly>();
            kombinerad.TriggerMonthlyInfo.WriteToTrigger(nyManad.Objekt);
            // Compares the boxed values by Equals, so each written value must equal the seeded one
            // in both type and content.
            foreach (var namn in new[] { "DisplayName", "Enabled", "StartDate", "StartTime", "EndDate", "DayOfMonth", "OccurranceOfDay", "DayInWeek", "MonthsOfYear" })
                Assert.Equal(manad[namn], nyManad[namn]);

            // Val av förekomst i stället för dag i månaden nollställer dagen
            var info = kombinerad.TriggerMonthlyInfo;
            // The DayOfMonth of 15 seeded above must come back as 0.
            info.OccurranceOfDaySelected();
            Assert.Equal(0, info.DayOfMonth);

            var dag = Trigger<ITriggerDaily>(TriggerKind.Daily, uppgift).Med("DaysBetween", 2);
            var nyDag = new Egenskaper<ITriggerDaily>();
            new CombinedTriggerDailyInfo(dag.Objekt, null).TriggerDailyInfo.WriteToTrigger(nyDag.Objekt);
            Assert.Equal(2, nyDag["DaysBetween"]);
            Assert.Equal("Natt", nyDag["DisplayName"]);

            var vecka = Trigger<ITriggerWeekly>(TriggerKind.Weekly, uppgift).Med("WeeksBetween", 3).Med("DaysInWeek", ScheduledDaysInWeek.Monday | ScheduledDaysInWeek.Wednesday);
            var nyVecka = new Egenskaper<ITriggerWeekly>();
            new CombinedTriggerWeeklyInfo(vecka.Objekt, null).TriggerWeeklyInfo.WriteToTrigger(nyVecka.Objekt);
            Assert.Equal(3, nyVecka["WeeksBetween"]);
            Assert.Equal(ScheduledDaysInWeek.Monday | ScheduledDaysInWeek.Wednesday, nyVecka["DaysInWeek"]);

            var engang = Trigger<ITriggerOnce>(TriggerKind.Once, uppgift);
            var nyEngang = new Egenskaper<ITriggerOnce>();
            new CombinedTriggerOnceInfo(engang.Objekt, null).TriggerOnceInfo.WriteToTrigger(nyEngang.Objekt);
            Assert.Equal(new DateTime(2026, 12, 31), nyEngang["EndDate"]);

            // Uppgiften: Windowskontot skrivs bara när det ska sparas
            var nyUppgift = new Egenskaper<IScheduledTask>();
            var uppgiftsinfo = kombinerad.CombinedScheduledTriggerInfo.ScheduledTaskInfo;
            // The same target is written twice. With false, RunAtStartup is written but
            // WindowsUser stays unset; with true, the account is written as well.
            uppgiftsinfo.WriteToScheduledTask(nyUppgift.Objekt, false);
            Assert.Equal(true, nyUppgift["RunAtStartup"]);
            Assert.Null(nyUppgift["WindowsUser"]);
            uppgiftsinfo.WriteToScheduledTask(nyUppgift.Objekt, true);
            Assert.Equal("svc", nyUppgift["WindowsUser"]);
        }
    }
}
