/*
 * Tests the RensaVio program by building its forms, panels and controls directly and driving them
 * the way user input would. Get and Call use reflection to reach private fields and event
 * handlers, and Pump lets the message loop run any work those handlers queue. Licence and start-up
 * tests read and write the current user's registry. OnFreshLicenceKey saves and restores the
 * licence key around each licence test, and the start-up tests delete the Run values they add.
 * File tests use temporary files, except the chart test, which backs up the chart's own file and
 * writes it back afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RensaVio.Alarm;
using RensaVio.Controls;
using RensaVio.Forms;
using RensaVio.Panels;
using RensaVio.Utils;
using RensaVio.Videos;
using Xunit;

namespace RensaVio.Tests
{
    public class JobTests
    {
        const string Cv = @"SOFTWARE\Microsoft\Windows\CurrentVersion";
        const string Lic = Cv + @"\SAHACSD\", Run = Cv + @"\Run";
        /// <summary>
        /// Includes non-public instance members, so Get and Call can reach private designer fields
        /// and private event handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A left-button single click at point (5, 5), passed to the MouseUp handlers that the
        /// tests call directly.
        /// </summary>
        static readonly MouseEventArgs Inside = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        // --- Licence dialog -------------------------------------------------------------------

        [Fact]
        public void Licence_FirstLaunchGivesThreeDaysAndWrongNumberStaysUnsaved()
        {
            // The dialog is built on an empty licence key, which is the state of a first launch.
            OnFreshLicenceKey(() =>
            {
                using (var f = new FormLicense())
                {
                    Assert.True(Get<Control>(f, "bTrial").Enabled);
                    Assert.Equal("3 days remain", Get<Control>(f, "lbRemains").Text);

                    // The number has the right shape but is not registered, so the register
                    // handler must reject it.
                    Get<Control>(f, "tbLicenseNumber").Text = "0000-1111-2222-3333-4444";
                    // The warning box is modal; a timer closes it as a user would.
                    var t = new Timer { Interval = 200 };
                    // Each tick closes every open form whose type is nested in MessageBox. The box
                    // appears during the handler call below, so the timer has to be running before
                    // that call.
                    t.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().DeclaringType == typeof(MessageBox)).ToList())
                            box.Close();
                    };
                    t.Start();
                    // The Register button is passed as the sender, as a real mouse-up would pass
                    // it. Because the box is modal, the call returns only after the timer closes
                    // it.
                    try { Call(f, "bRegister_MouseUp", Get<Control>(f, "bRegister"), Inside); }
                    finally { t.Dispose(); }

                    // A rejected number leaves the dialog open with no result and writes no LN
                    // value.
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    using (var k = Registry.CurrentUser.OpenSubKey(Lic))
                        Assert.Null(k.GetValue("LN"));
                }
            });
        }

        [Fact]
        public void Licence_StartFourDaysBackEndsTheTrial()
        {
            OnFreshLicenceKey(() =>
            {
                // The key is opened writable (second argument true) so the two values can be set
                // before the dialog reads them.
                using (var k = Registry.CurrentUser.OpenSubKey(Lic, true))
                {
                    k.SetValue("FL", "N");
                    // Start is written in the current culture's DateTime text form, four days
                    // before now. With a three-day trial that leaves nothing, and the label shows
                    // 0 rather than a negative count.
                    k.SetValue("Start", DateTime.Now.AddDays(-4).ToString());
                }
                using (var f = new FormLicense())
                {
                    Assert.False(Get<Control>(f, "bTrial").Enabled);
                    Assert.Equal("0 days remain", Get<Control>(f, "lbRemains").Text);
                }
            });
        }

        [Fact]
        public void Licence_CheckLicenseMatchesOnlyTheSavedNumber()
        {
            OnFreshLicenceKey(() =>
            {
                const string mine = "ABCD-1234-EF56-7890-AB12";
                Assert.False(AutoRun.CheckLicense(mine));
                AutoRun.SaveLicense(mine);
                // Saving an empty number afterwards does not replace the saved one, because the
                // next check still matches.
                AutoRun.SaveLicense("");
                Assert.True(AutoRun.CheckLicense(mine));
                // Matching is exact: a change of case, a trailing space and null all fail.
                Assert.False(AutoRun.CheckLicense(mine.ToLower()));
                Assert.False(AutoRun.CheckLicense(mine + " "));
                Assert.False(AutoRun.CheckLicense(null));
            });
        }

        // Creates the keys Windows has, runs body with an empty licence key and puts back what was
        // there. Mono caches a key per spelling of its path, so the key is spelled as AutoRun does.
        static void OnFreshLicenceKey(Action body)
        {
            // CreateSubKey opens the key if it already exists, so any existing Run entries are
            // left as they are.
            Registry.CurrentUser.CreateSubKey(Run).Close();
            object[][] saved = null;
            // The values are kept as name/value pairs. saved stays null when the key did not
            // exist, so nothing is written back in that case.
            using (var k = Registry.CurrentUser.OpenSubKey(Lic))
                if (k != null) saved = k.GetValueNames().Select(n => new[] { n, k.GetValue(n) }).ToArray();
            // Passing false means no exception is thrown when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(Lic, false);
            Registry.CurrentUser.CreateSubKey(Lic).Close();
            // The restore is in finally, so it runs even when an assertion inside body throws.
            try { body(); }
            finally
            {
                // Mono writes unsaved values a few seconds later, which would bring the key back.
                using (var k = Registry.CurrentUser.OpenSubKey(Lic, true)) k.Flush();
                Registry.CurrentUser.DeleteSubKeyTree(Lic, false);
                // The key is rebuilt only if it existed before, and its values are written back
                // one by one.
                if (saved != null)
                    using (var k = Registry.CurrentUser.CreateSubKey(Lic))
                        foreach (var v in saved) k.SetValue((string)v[0], v[1]);
            }
        }

        // --- Alarm data -----------------------------------------------------------------------

        [Fact]
        public void AlarmData_SplitThenSaveAndLoadKeepsDaysTimeAndClip()
        {
            // The first argument is the clip's key; the last assertion reads it back as
            // VideoData.Key.
            var clip = new VideoData2("neck", "Neck Rolls");
            // The alarm is 7:05 PM (IsAM false) on three days. Split gives one alarm per flagged
            // day, in Monday, Wednesday, Friday order.
            var days = AlarmData.Split(new AlarmData(7, 5, false, DaysOfWeek.Monday | DaysOfWeek.Wednesday | DaysOfWeek.Friday, clip));
            Assert.Equal(new[] { DaysOfWeek.Monday, DaysOfWeek.Wednesday, DaysOfWeek.Friday }, days.Select(d => d.Days).ToArray());
            Assert.All(days, d => Assert.Same(clip, d.VideoData));
            // An alarm with no days splits into an empty result, not a single alarm.
            Assert.Empty(AlarmData.Split(new AlarmData(7, 5, false, DaysOfWeek.None, clip)));

            // GetTempFileName creates an empty file, which Save overwrites.
            string file = Path.GetTempFileName();
            try
            {
                AlarmData.Save(file, days);
                var back = AlarmData.Load(file);
                // After the round trip each alarm still has hour 7, minute 5, the PM flag and the
                // clip key "neck".
                Assert.Equal(days, back);
                Assert.All(back, d => Assert.Equal(new object[] { 7, 5, false, "neck" }, new object[] { d.Hour, d.Minute, d.IsAM, d.VideoData.Key }));
            }
            finally { File.Delete(file); }
        }

        /// <summary>
        /// Worked cases: 12 AM is hour 0, 12 PM stays 12, 7 PM adds twelve to give 19, and 7 AM
        /// stays 7.
        /// </summary>
        [Theory]
        [InlineData(12, true, 0)]
        [InlineData(12, false, 12)]
        [InlineData(7, false, 19)]
        [InlineData(7, true, 7)]
        public void AlarmData_ToUniversalHours(int hour, bool am, int expected)
        {
            Assert.Equal(expected, AlarmData.ToUniversalHours(hour, am));
        }

        [Fact]
        public void AlarmData_SortsByDayThenTwentyFourHourTime()
        {
            var a = new[]
            {
                new AlarmData(8, 0, true, DaysOfWeek.Tuesday, null),
                new AlarmData(7, 5, false, DaysOfWeek.Monday, null),
                new AlarmData(1, 0, true, DaysOfWeek.Monday, null),
                new AlarmData(12, 30, true, DaysOfWeek.Monday, null),
            };
            Array.Sort(a);
            // Each string is the day index, the day name and the 24-hour time. 12:30 AM becomes
            // 00:30 and sorts first on Monday, and 7:05 PM becomes 19:05 and sorts after 01:00.
            // Tuesday comes last even though its 08:00 is earlier than 19:05.
            Assert.Equal("1 Monday 00:30 |1 Monday 01:00 |1 Monday 19:05 |2 Tuesday 08:00 ", string.Join("|", a.Select(x => x.ToString())));
        }

        [Fact]
        public void AlarmData_LoadOfMissingOrBrokenFileIsNull()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The unclosed elements make the XML unreadable; Load returns null instead of
                // throwing.
                File.WriteAllText(file, "<ArrayOfAlarmData><AlarmData>");
                Assert.Null(AlarmData.Load(file));
                // The same path is then loaded with no file present, which also gives null. The
                // File.Delete in finally does not throw when the file is already gone.
                File.Delete(file);
                Assert.Null(AlarmData.Load(file));
            }
            finally { File.Delete(file); }
        }

        // --- Interval countdown ---------------------------------------------------------------

        [Fact]
        public void Interval_PercentAfterPauseAndResumeCountsOnlyRunningTime()
        {
            using (var p = new IntervalPanel())
            {
                // CreateControl gives the panel a handle, so work it queues can run when Pump is
                // called.
                p.CreateControl();
                p.SetInterval(4);
                // The custom minutes box is set to 10, which is the length the percentages below
                // are measured against.
                Get<CUpDown>(p, "cudMinutes").Caption = "10";
                p.Start();
                Pump();
                // Alarm and circularProgressBar are private, so they are read through Get.
                var alarm = Get<BAlarm>(p, "Alarm");
                var bar = Get<CircularProgressBar>(p, "circularProgressBar");
                Assert.True(p.IntervalActive);

                // _Alarm's example: 4 of 10 minutes run, then a pause of any length, shows 40%.
                Elapse(alarm, 4);
                p.Pause();
                Pump();
                Assert.True(alarm.IsPaused);
                p.Resume();
                Pump();
                // UpdCirc is called directly so the bar is recomputed at once from the shifted
                // clock marks.
                Call(p, "UpdCirc");
                Assert.InRange(bar.Percent, 39.9, 40.1);
                // Six of the ten minutes remain. 05:59 is also accepted because some seconds pass
                // between Start and this check.
                Assert.Contains(bar.Caption, new[] { "05:59", "06:00" });

                // One more running minute after the resume adds to the four.
                Elapse(alarm, 1);
                p.Pause();
                Pump();
                Call(p, "UpdCirc");
                // Five of ten running minutes gives 50%.
                Assert.InRange(bar.Percent, 49.9, 50.1);
                p.Stop();
                Pump();
                Assert.False(alarm.IsActive);
            }
        }

        [Fact]
        public void Alarm_NoPercentBeforeStartAndNoStartWithoutTimeLeft()
        {
            var a = new BAlarm(false);
            // An alarm that was never started reports 0% rather than a division by its unset
            // times.
            Assert.Equal(0, a.RemainingTimeAndPercent.Percent);
            // With a zero interval, Start leaves the alarm inactive.
            a.Interval = 0;
            a.Start();
            Assert.False(a.IsActive);
        }

        // Moves a running alarm's clock marks back, as if m minutes had run.
        static void Elapse(_Alarm a, int m)
        {
            // Both marks move back by the same amount, so the gap between them is unchanged.
            // resumedAt is private, so it is reached through reflection with Any.
            a.AlarmAt = a.AlarmAt.AddMinutes(-m);
            var f = typeof(_Alarm).GetField("resumedAt", Any);
            f.SetValue(a, ((DateTime)f.GetValue(a)).AddMinutes(-m));
        }

        // --- Progress chart -------------------------------------------------------------------

        [Fact]
        public void Chart_TwoBreaksOnOneDayCountTwoAfterReload()
        {
            var c = new Chart();
            // FNAME is the private path Chart uses when LoadData has no argument. Its current
            // bytes are kept so they can be written back in finally.
            string file = Get<string>(c, "FNAME");
            byte[] old = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                // Deleting the file makes LoadData start from no saved data.
                File.Delete(file);
                c.LoadData();
                // Two breaks are added on the UI thread, both dated today.
                c.AddNew();
                c.AddNew();
                // A break counted off the UI thread is saved once it is added.
                c.CreateControl();
                // The third break is added from a worker thread. The handle made by CreateControl
                // lets Chart pass that work to the UI thread, and Pump runs it.
                var worker = new System.Threading.Thread(c.AddNew);
                worker.Start();
                worker.Join();
                Pump();
                using (var again = new Chart())
                {
                    // The reloaded chart has five distinct days even though breaks were added only
                    // today. The last day is today and holds 3, one for each AddNew.
                    Assert.Equal(5, again.data.Select(d => d.Date.Date).Distinct().Count());
                    Assert.Equal(3, again.data.Last().Count);
                    Assert.Equal(DateTime.Today, again.data.Last().Date.Date);
                }
            }
            finally
            {
                c.Dispose();
                // If there was no file before, the one the test made is deleted; otherwise the old
                // bytes are written back.
                if (old == null) File.Delete(file); else File.WriteAllBytes(file, old);
            }
        }

        [Fact]
        public void Chart_SaveThenLoadKeepsTheLastFiveDays()
        {
            string file = Path.GetTempFileName();
            using (var c = new Chart())
                try
                {
                    // Loading a missing path starts the chart empty instead of throwing.
                    c.LoadData(file + ".missing");
                    // Seven days are added, from six days ago with count 16 down to today with
                    // count 10.
                    for (int i = 6; i >= 0; i--) c.Add(new Chart.ChartData(DateTime.Now.AddDays(-i), 10 + i));
                    c.SaveData(file);
                    c.LoadData(file);
                    // Only the last five days survive the round trip: counts 14 through 10, with
                    // the first one dated four days ago.
                    Assert.Equal(new long[] { 14, 13, 12, 11, 10 }, c.data.Select(d => d.Count));
                    Assert.Equal(DateTime.Today.AddDays(-4), c.data[0].Date.Date);

                    File.WriteAllText(file, "not xml");
                    c.LoadData(file);
                    // An unreadable file gives five days with a count of zero each (new long[5] is
                    // five zeros).
                    Assert.Equal(new long[5], c.data.Select(d => d.Count));
                }
                finally { File.Delete(file); }
        }

        // --- Number boxes ---------------------------------------------------------------------

        [Fact]
        public void NumberBox_CustomMinutesClampToOneToSixty()
        {
            using (var p = new IntervalPanel())
            {
                var m = Get<CUpDown>(p, "cudMinutes");
                // 75 is above the maximum of 60, so it is clamped down to 60.
                m.Caption = "75";
                Assert.Equal("60", m.Caption);
                // Pressing up at the maximum leaves the caption at 60.
                Call(m, "bUp_MouseUp", null, Inside);
                Assert.Equal("60", m.Caption);
                // 0 is clamped up to the minimum of 1.
                m.Caption = "0";
                Assert.Equal("1", m.Caption);
                // Over-long input becomes the maximum, not its first digits.
                m.Caption = "123";
                Assert.Equal("60", m.Caption);
                // Empty text becomes the minimum.
                m.Caption = "";
                Assert.Equal("1", m.Caption);
            }
        }

        [Fact]
        public void NumberBox_TimeModePadsAndSwapsBounds()
        {
            // This box is set up as an hour field: digits only, two symbols, range 1 to 12, with
            // time-mode padding.
            using (var h = new CUpDown { IsDigital = true, MaxSymbols = 2, UseMaxSymbols = true, UseMaxNumber = true, UseMinNumber = true, MaxNumber = 12, MinNumber = 1, UseTimeMode = true })
            {
                h.Caption = "7";
                // Time mode pads single digits to two, so 7 becomes "07".
                Assert.Equal("07", h.Caption);
                h.Caption = "";
                // Empty text becomes the minimum, also padded.
                Assert.Equal("01", h.Caption);
                // A minimum above the maximum makes the two bounds swap, giving 12 to 20. The
                // caption "01" is then raised to the new minimum, 12.
                h.MinNumber = 20;
                Assert.Equal(new long[] { 12, 20 }, new[] { h.MinNumber, h.MaxNumber });
                Assert.Equal("12", h.Caption);
            }
        }

        [Fact]
        public void NumberBox_AmPmIndexWrapsAndRefusesLongText()
        {
            // An index box cycles through ChangeValues and starts at index 0, "PM".
            using (var ap = new CUpDown { IsDigital = false, MaxSymbols = 2, UseMaxSymbols = true, UseMaxNumber = false, UseMinNumber = false, UseIndex = true, ChangeValues = new[] { "PM", "AM" } })
            {
                Assert.Equal("PM", ap.Caption);
                // Down from index 0 moves to "AM", and up moves back to "PM". With two entries
                // each step toggles.
                Call(ap, "bDown_MouseUp", null, Inside);
                Assert.Equal("AM", ap.Caption);
                Call(ap, "bUp_MouseUp", null, Inside);
                Assert.Equal("PM", ap.Caption);
                // Two more steps up come back to "PM" at index 0.
                Call(ap, "bUp_MouseUp", null, Inside);
                Call(ap, "bUp_MouseUp", null, Inside);
                Assert.Equal(new object[] { "PM", 0 }, new object[] { ap.Caption, ap.Index });
                // "AMX" is longer than MaxSymbols, so it is refused and the caption stays "PM".
                ap.Caption = "AMX";
                Assert.Equal("PM", ap.Caption);
                // The text check leaves an index entry as it is.
                Call(ap, "tbMin_TextChanged", null, EventArgs.Empty);
                Assert.Equal("PM", ap.Caption);
            }
        }

        // --- Run at start-up ------------------------------------------------------------------

        [Fact]
        public void AutoRun_CurrentProgramIsAddedAndRemoved()
        {
            Registry.CurrentUser.CreateSubKey(Run).Close();
            // The names in Run are taken before the change, so the one added by the program can be
            // found by difference.
            var before = RunNames();
            string name = null;
            try
            {
                AutoRun.SetAutoRunForCurrentProgram(true);
                // Mono's ProductName depends on the calling assembly, so the name is the one added.
                name = RunNames().Except(before).Single();
                // The entry's data is the program's own executable path.
                Assert.Equal(Application.ExecutablePath, RunValue(name));
                Assert.True(AutoRun.CheckAutoRunOfCurrentProgram(false));
                AutoRun.SetAutoRunForCurrentProgram(false);
                // Turning it off removes exactly that entry and leaves the others as they were.
                Assert.Equal(before, RunNames());
                Assert.False(AutoRun.CheckAutoRunOfCurrentProgram(false));
                // Turning it off a second time, when no entry exists, must not throw.
                AutoRun.SetAutoRunForCurrentProgram(false);
            }
            finally { if (name != null) DeleteRunValue(name); }
        }

        [Fact]
        public void AutoRun_CheckRepairsOnlyAnEntryWhoseFileIsMissing()
        {
            const string name = "RensaVioJobTestEntry";
            Registry.CurrentUser.CreateSubKey(Run).Close();
            string real = Path.GetTempFileName();
            try
            {
                // A name with no entry, and an empty name, both check as false.
                Assert.False(AutoRun.CheckAutoRun(name, false));
                Assert.False(AutoRun.CheckAutoRun("", false));

                // The entry points at a temp file that exists, so the check keeps its value
                // unchanged.
                AutoRun.SetAutoRun(name, real, true, false);
                Assert.True(AutoRun.CheckAutoRun(name, false));
                Assert.Equal(real, RunValue(name));

                // Here the entry points at a file that does not exist. The check still reports
                // true, but it rewrites the value to the running program's path.
                AutoRun.SetAutoRun(name, real + ".gone", true, false);
                Assert.True(AutoRun.CheckAutoRun(name, false));
                Assert.Equal(Application.ExecutablePath, RunValue(name));
            }
            finally
            {
                DeleteRunValue(name);
                File.Delete(real);
            }
        }

        static string[] RunNames()
        {
            // Run is opened read-only; these helpers assume the key exists, which each test
            // ensures by creating it first.
            using (var k = Registry.CurrentUser.OpenSubKey(Run)) return k.GetValueNames();
        }

        static object RunValue(string name)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(Run)) return k.GetValue(name);
        }

        static void DeleteRunValue(string name)
        {
            // Passing false to DeleteValue makes a missing value no error.
            using (var k = Registry.CurrentUser.OpenSubKey(Run, true)) k.DeleteValue(name, false);
        }

        // --- Control helpers ------------------------------------------------------------------

        [Fact]
        public void GetAllControls_ExcludesByControlAndByTypeWithTheirChildren()
        {
            using (var f = new Form())
            {
                var box = new Panel();
                var inner = new Label();
                var flow = new FlowLayoutPanel();
                var text = new Label();
                box.Controls.Add(inner);
                // The tree is: box, which holds inner, then flow, text and a Button directly on
                // the form.
                f.Controls.AddRange(new Control[] { box, flow, text, new Button() });

                // Controls come parent first, then their children, in the order they were added.
                // With false the Button is left out.
                Assert.Equal(new Control[] { box, inner, flow, text }, WorkerWithControls.GetAllControls(f, false));
                // With true all five controls are listed, including the Button.
                Assert.Equal(5, WorkerWithControls.GetAllControls(f, true).Count);
                // Excluding box also drops its child inner.
                Assert.Equal(new Control[] { flow, text }, WorkerWithControls.GetAllControls(f, false, box));
                // Excluding Panel drops box with inner, and also flow, since FlowLayoutPanel
                // derives from Panel.
                Assert.Equal(new Control[] { text }, WorkerWithControls.GetAllControls(f, false, typeof(Panel)));
                // The type exclusion applies to the root as well, so excluding Form leaves
                // nothing.
                Assert.Empty(WorkerWithControls.GetAllControls(f, true, typeof(Form)));
                // Excluding text by control and the Button by its base type ButtonBase leaves box,
                // inner and flow.
                Assert.Equal(new Control[] { box, inner, flow },
                    WorkerWithControls.GetAllControls(f, true, new Control[] { text }, new[] { typeof(ButtonBase) }));
            }
        }

        [Fact]
        public void IgnoreClicks_SwallowsClicksOnlyWhileParentIsVisible()
        {
            var parent = new Control();
            IMessageFilter filter = new IgnoreMouseClickMessageFilter(parent, null);
            // Builds a message with the given code and no window handle, and returns whether the
            // filter consumes it.
            Func<int, bool> swallows = msg => { var m = Message.Create(IntPtr.Zero, msg, IntPtr.Zero, IntPtr.Zero); return filter.PreFilterMessage(ref m); };

            // With the parent visible, two of the message codes are swallowed and the third
            // passes.
            Assert.True(swallows(0x202));
            Assert.True(swallows(0x205));
            Assert.False(swallows(0x200));
            parent.Visible = false;
            // Once the parent is hidden, the same message passes.
            Assert.False(swallows(0x202));

            var target = new Control { Visible = false };
            parent.Visible = true;
            filter = new IgnoreMouseClickMessageFilter(parent, target);
            // A target that is given but hidden lets the message pass even though the parent is
            // visible.
            Assert.False(swallows(0x202));
            filter = new IgnoreMouseClickMessageFilter(null, null);
            // With no parent, nothing is swallowed.
            Assert.False(swallows(0x202));
        }

        // --- Tray menu ------------------------------------------------------------------------

        [Fact]
        public void TrayMenu_StartPauseResumeStopSwapItemsAndDriveTheInterval()
        {
            var tray = new FormTrayIcon();
            // The tray form makes the main window itself and keeps it in the private field main.
            var main = Get<FormMain>(tray, "main");
            try
            {
                // Start-up shows the main window, which the panel's queued work needs.
                Call(tray, "FormTrayIcon_Shown", tray, EventArgs.Empty);
                Pump();
                var panel = Get<IntervalPanel>(main, "intervalPanel");
                // Before anything runs, only Start is offered.
                Assert.Equal("Start", Offered(tray));

                // Each menu step changes both which items are offered and the state of the
                // interval panel behind them.
                Click(tray, "Start");
                Assert.Equal("Stop Pause", Offered(tray));
                Assert.True(panel.IntervalActive);
                Click(tray, "Pause");
                Assert.Equal("Stop Resume", Offered(tray));
                Assert.True(Get<BAlarm>(panel, "Alarm").IsPaused);
                Click(tray, "Resume");
                Assert.Equal("Stop Pause", Offered(tray));
                Assert.False(Get<BAlarm>(panel, "Alarm").IsPaused);
                Click(tray, "Stop");
                Assert.Equal("Start", Offered(tray));
                Assert.False(panel.IntervalActive);
            }
            finally
            {
                // The main window is disposed before the tray form that created it.
                main.Dispose();
                tray.Dispose();
            }
        }

        static void Click(FormTrayIcon tray, string item)
        {
            // Handler names follow the pattern tsmi_Interval_<item>_Click; the sender is null.
            Call(tray, "tsmi_Interval_" + item + "_Click", null, EventArgs.Empty);
            Pump();
        }

        // Available is the item's own visibility; Visible is false while the menu is closed.
        static string Offered(FormTrayIcon tray)
        {
            // The result lists the offered items in a fixed order (Start, Stop, Resume, Pause)
            // joined by spaces, for example "Stop Pause".
            return string.Join(" ", new[] { "Start", "Stop", "Resume", "Pause" }
                .Where(n => Get<ToolStripItem>(tray, "tsmi_Interval_" + n).Available));
        }

        // --- Helpers ----------------------------------------------------------------------------

        static void Pump()
        {
            // Several passes let work queued while one pass is being handled also run before the
            // test goes on.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        static T Get<T>(object o, string name)
        {
            // The walk climbs through base types because private members declared in a base class
            // are not returned for the derived type.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                // At each level a field is tried before a property of the same name. The value is
                // cast to T, so a wrong type throws.
                var f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
                var p = t.GetProperty(name, Any);
                if (p != null) return (T)p.GetValue(o);
            }
            // No member with that name on any level.
            throw new MissingMemberException(name);
        }

        static object Call(object o, string method, params object[] args)
        {
            // Only the runtime type is searched. A call with no extra arguments passes an empty
            // array, which suits methods that take no parameters.
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }
    }
}
