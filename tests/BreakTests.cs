/*
 * Drives FormMain, IntervalPanel and BAlarm the way the user and the timers would, reaching
 * private fields and handlers through reflection and running the message loop by hand so timers
 * can tick. The tests cover how BAlarm counts and fires, how an alarm saved from the panel
 * survives a restart through alarms.xml, and how an interval break is counted and restarted.
 * FormMain reads and writes the real application-data folder, so the save test backs up the user's
 * alarms file and puts it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RensaVio.Alarm;
using RensaVio.Controls;
using RensaVio.Forms;
using RensaVio.Panels;
using RensaVio.Videos;
using Xunit;

namespace RensaVio.Tests
{
    public class BreakTests
    {
        /// <summary>
        /// Finds only fields declared on the runtime type itself; a private field of a base class
        /// gives null, and the GetValue call then throws.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Calls the form's handler named after the button, with the button as sender and a point
        /// at (1,1). That point is inside any button larger than one pixel, so the handler's
        /// ClientRectangle check passes.
        /// </summary>
        static void Click(object o, string button)
        {
            Call(o, button + "_MouseUp", Field(o, button), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>
        /// Nothing else runs a message loop in these tests, so DoEvents is called repeatedly for
        /// the given time to let WinForms timers on this thread tick.
        /// </summary>
        static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void BAlarm_CountsMinutesOrSeconds_AndFiresWhenTimeIsUp()
        {
            // True counts the interval in minutes, so one unit leaves about 60 seconds just after
            // Start.
            var minutes = new BAlarm(true) { Interval = 1 };
            minutes.Start();
            Assert.InRange(minutes.RemainingTimeAndPercent.RemainingTime.TotalSeconds, 59, 60);
            minutes.Stop();

            // False counts in seconds; a 1-second alarm pumped for 2000 ms has time to fire, and
            // the count staying at 1 shows it does not repeat.
            var seconds = new BAlarm(false) { Interval = 1 };
            int fired = 0;
            seconds.AlarmActivated += (s, e) => fired++;
            seconds.Start();
            Assert.True(seconds.IsActive);
            Pump(2000);
            Assert.Equal(1, fired);
            Assert.False(seconds.IsActive);
            // Reading the time left of a finished alarm raises nothing more.
            Assert.True(seconds.RemainingTime.TotalMilliseconds < 0);
            Assert.Equal(1, fired);
        }

        [Fact]
        public void NewAlarm_SavedFromPanel_IsStoredAndListedAfterRestart()
        {
            // This first form is built only to read the data path.
            string file;
            using (var main = new FormMain())
                file = (string)Field(main, "alarmsFile");
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            // A missing file loads as null, so the next form starts with no alarms.
            File.Delete(file);
            try
            {
                using (var main = new FormMain())
                {
                    main.Show();
                    Click(main, "sbNewAlarm");
                    // Save goes through SaveClicked and ChangeAlarms, which write alarms.xml.
                    Click(Field(main, "newAlarmPanel"), "bSave");
                }
                Assert.Single(AlarmData.Load(file));
                // A fresh form reloads from the file, and ShowAlarms rebuilds the list from what
                // was loaded.
                using (var main = new FormMain())
                {
                    main.ShowAlarms();
                    var list = (Control)Field(main, "alarmsListPanel");
                    Assert.IsType<AlarmContainerItem>(Assert.Single(list.Controls.Cast<Control>()));
                }
            }
            finally
            {
                File.Delete(file);
                if (saved != null)
                    File.WriteAllBytes(file, saved);
            }
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void IntervalBreak_StandCountsOne_SkipCountsNone_BothRestart(bool stand, int added)
        {
            // Loads the clips so that ShowVideo has a random clip to fall back on.
            VideoLoader.Load();
            using (var main = new FormMain())
            {
                main.Show();
                var panel = (IntervalPanel)Field(main, "intervalPanel");
                var alarm = (BAlarm)Field(panel, "Alarm");
                Func<long> today = () =>
                {
                    // The chart data sits beside alarms.xml in the same Data folder; a missing
                    // file counts as 0 breaks.
                    var day = Chart.ChartData.Load(((string)Field(main, "alarmsFile")).Replace("alarms.xml", "chdata.bin"));
                    return day == null ? 0 : day.Where(d => d.Date.Date == DateTime.Today).Sum(d => d.Count);
                };
                long before = today();
                int notices = 0;
                main.ShowNotification += (s, e) => notices++;
                // Stands in for the interval alarm firing. FormMain's handler clears
                // weeklyAlarmFired and raises ShowNotification.
                Call(panel, "XAlarmActivated", alarm, EventArgs.Empty);
                Pump(300);
                Assert.Equal(1, notices);
                Assert.False(alarm.IsActive);

                // Both paths end in GoOn(false), which starts the interval again because the
                // interval is active; only ShowVideo adds a break.
                if (stand)
                    main.ShowVideo();
                else
                    main.Skip(false);
                Pump(300);
                Assert.Equal(before + added, today());
                Assert.True(alarm.IsActive);
                main.IntervalPanel_Stop();
                Pump(300);
            }
        }
    }
}
