/*
 * Checks the clock once a second with a WinForms timer and raises AlarmActivated when the time
 * matches the next pending alarm for today. Alarms given to Add or Change are stored as single-day
 * entries in Alarms, with multi-day ones expanded by AlarmData.Split, while OriginalAlarms keeps
 * each one as passed in. The pending alarm lives in current. Once it fires, the main timer stops
 * and resumeTimer polls until a caller sets CanContinue, then the next alarm is chosen and the
 * main timer restarts.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using RensaVio.Videos;

namespace RensaVio.Alarm
{
    public class SuperAlarm
    {
        /// <summary>
        /// Set by the caller to let checking resume after an alarm fires; ResumeTick clears it
        /// again once it has been used.
        /// </summary>
        public bool CanContinue { get; set; }
        /// <summary>
        /// The next alarm still to come today, or null when none has been chosen or none is left.
        /// </summary>
        private AlarmData current;
        public List<AlarmData> Alarms { get; private set; }
        private Timer timer = new Timer();
        Timer resumeTimer = new Timer();
        /// <summary>
        /// The main timer starts here, but Tick does nothing until Alarms exists.
        /// </summary>
        public SuperAlarm()
        {
            resumeTimer.Interval = 1000;
            resumeTimer.Tick += ResumeTick;
            timer.Interval = 1000;
            timer.Tick += Tick;
            timer.Start();
        }

        void ResumeTick(object sender, EventArgs e)
        {
            // Polled once a second; resumeTimer keeps running until CanContinue is set.
            if (CanContinue)
            {
                CanContinue = false;
                resumeTimer.Stop();
                current = GetNewCurrent();
                timer.Start();
            }
        }
        /// <summary>
        /// While true, Tick returns at once, so due alarms are passed over rather than queued.
        /// </summary>
        public bool DoNotAlarm
        {
            get;
            set;
        }

        #region Tick
        void Tick(object sender, EventArgs e)
        {
            if (DoNotAlarm)
            {
                return;
            }
            if (Alarms == null)
            {
                return;
            }

            // Picking current lazily lets Reset and Change just clear it.
            if (current == null)
            {
                current = GetNewCurrent();
            }

            // No later alarm today, so this tick does nothing and the search repeats on the next
            // tick.
            if (current == null)
            {
                return;
            }

            // Builds the current minute as an AlarmData so the same Equals and CompareTo can test
            // it against the pending alarm.
            AlarmData alarm = AlarmForNow();
            if (current.Equals(alarm))
            {
                // Stopping first prevents a second firing while the clock is still on the same
                // minute.
                timer.Stop();
                OnAlarmActivated(new AlarmContainerItem.AlarmEventArgs(current));
                current = null;
                resumeTimer.Start();
            }
            else
            {
                // The pending alarm is behind the clock, for example after DoNotAlarm was on, so a
                // later one is picked.
                if (current.CompareTo(alarm) < 0)
                {
                    current = GetNewCurrent();
                }
            }



        }
        public void Reset()
        {
            current = null;
        }
        AlarmData AlarmForNow()
        {
            DateTime time = DateTime.Now;
            // The en-US culture keeps the AM/PM marker fixed whatever the machine culture is, and
            // "hh" gives a 12-hour value from 01 to 12.
            string tt = time.ToString("tt", new CultureInfo("en-US")).ToLower();
            int hour = int.Parse(time.ToString("hh", new CultureInfo("en-US")));
            bool isAM = true;
            if (tt != "am")
            {
                isAM = false;
            }
            // The new VideoData2 only fills a required argument, because this value is used only
            // for comparison.
            return new AlarmData(hour, time.Minute, isAM, Conv(time.DayOfWeek), new VideoData2());
        }
        DaysOfWeek Conv(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday:
                    return DaysOfWeek.Monday;
                case DayOfWeek.Tuesday:
                    return DaysOfWeek.Tuesday;
                case DayOfWeek.Wednesday:
                    return DaysOfWeek.Wednesday;
                case DayOfWeek.Thursday:
                    return DaysOfWeek.Thursday;
                case DayOfWeek.Friday:
                    return DaysOfWeek.Friday;
                case DayOfWeek.Saturday:
                    return DaysOfWeek.Saturday;
                case DayOfWeek.Sunday:
                    return DaysOfWeek.Sunday;
                default:
                    return DaysOfWeek.None;
            }
        }
        AlarmData GetNewCurrent()
        {
            DateTime time = DateTime.Now;

            // Sunday maps to 7, and every other day keeps its System.DayOfWeek number from 1 to 6,
            // to match DayNumber.
            int dayOfWeek = time.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)time.DayOfWeek;

            // Returns the first alarm in list order for today that is strictly later than now. An
            // alarm set for the current minute is skipped, because its minute must be greater than
            // the current one.
            foreach (AlarmData alarm in Alarms)
            {
                if (alarm.DayNumber == dayOfWeek)
                {
                    string tt = time.ToString("tt", new CultureInfo("en-US"));

                    bool isAM = true;
                    if (tt.ToLower() == "pm")
                    {
                        isAM = false;
                    }

                    // Both times pass through ToUniversalHours, so the hours are compared on the
                    // same scale as well as the AM/PM marker.
                    int hour = AlarmData.ToUniversalHours(int.Parse(time.ToString("hh", new CultureInfo("en-US"))), isAM);
                    int alarmHour = AlarmData.ToUniversalHours(alarm.Hour, alarm.IsAM);
                    if (alarmHour > hour)
                    {
                        return alarm;
                    }
                    else if (alarmHour == hour)
                    {
                        if (alarm.Minute > time.Minute)
                        {
                            return alarm;
                        }
                    }
                }
            }

            return null;
        }
        AlarmData _GetNewCurrent()
        {
            DateTime time = DateTime.Now;

            int dayOfWeek = (int)time.DayOfWeek;

            foreach (AlarmData alarm in Alarms)
            {
                if (alarm.DayNumber == dayOfWeek)
                {
                    string tt = time.ToString("tt", new CultureInfo("en-US"));
                    int hour = int.Parse(time.ToString("hh", new CultureInfo("en-US")));
                    if (alarm.TT == tt)
                    {
                        if (alarm.Hour > hour || (alarm.Hour == hour && alarm.Minute > time.Minute))
                        {

                            return alarm;
                        }
                    }
                    else
                    {
                        if (tt.ToLower() == "am")
                        {
                            return alarm;
                        }
                    }
                }
            }

            return null;
        }
        #endregion
        public void Start()
        {

            // The Enabled checks make Start and Stop safe to call more than once.
            if (!timer.Enabled)
            {
                timer.Start();
            }

        }

        public void Stop()
        {
            if (timer.Enabled)
            {
                timer.Stop();
            }
        }

        public void Change(AlarmData[] data)
        {
            // Clears all state. With empty or null data the timer stays stopped, but otherwise Add
            // ends in Sort, which restarts it.
            Stop();
            current = null;
            Alarms = new List<AlarmData>();
            OriginalAlarms = new List<AlarmData>();
            if (data == null || data.Length < 1)
            {
                return;
            }
            this.Add(data);
        }
        public List<AlarmData> OriginalAlarms { get; private set; }
        public void Add(AlarmData ad)
        {
            // The lists are created on first use, so Add works before Change has been called.
            if (Alarms == null)
            {
                Alarms = new List<AlarmData>();
            }

            if (OriginalAlarms == null)
            {
                OriginalAlarms = new List<AlarmData>();
            }
            if (ad.IsSingleDay)
            {
                Alarms.Add(ad);
            }
            else
            {
                Alarms.AddRange(AlarmData.Split(ad));
            }



            OriginalAlarms.Add(ad);
        }
        public void Add(AlarmData[] data)
        {
            foreach (AlarmData ad in data)
            {
                this.Add(ad);
            }

            // Only the array overload sorts, so after single Adds Alarms stays in insertion order
            // until Sort is called.
            Sort();
        }
        public void Sort()
        {
            if (Alarms == null)
            {
                return;
            }

            // The timer is paused so Tick never walks the list while it is being sorted.
            Stop();
            Alarms.Sort();
            OriginalAlarms.Sort();
            Start();
        }
        #region AlarmActivated
        public event EventHandler<AlarmContainerItem.AlarmEventArgs> AlarmActivated;
        private void OnAlarmActivated(AlarmContainerItem.AlarmEventArgs e)
        {
            EventHandler<AlarmContainerItem.AlarmEventArgs> alarmActivated = AlarmActivated;
            if (alarmActivated != null)
                alarmActivated(this, e);
        }
        #endregion
    }
}
