/*
 * Counts down to a set end time with a Windows Forms timer that can be started, paused, resumed
 * and stopped, and raises AlarmActivated when time runs out. Start arms the timer with the span
 * from now to AlarmAt. Pause saves what is left in last and adds the elapsed running time to
 * ms_run. Resume rearms the timer with last and moves AlarmAt forward. The progress properties
 * divide the remaining time by ms_run + last, which stays equal to the full duration across
 * pauses. AlarmAt must be set before Start.
 */
using System;
using System.Windows.Forms;

namespace RensaVio.Alarm
{
    public class _Alarm
    {
        /// <summary>
        /// Armed with the whole remaining span as its Interval, so its first Tick is the alarm
        /// itself.
        /// </summary>
        private Timer timer = new Timer();
        DateTime startedAt, alarmAt;
        /// <summary>
        /// Remaining span, taken as the full duration in Start and as what is left in Pause; Resume
        /// reuses it as the new interval.
        /// </summary>
        TimeSpan last;

        DateTime resumedAt;
        /// <summary>
        /// Milliseconds spent running before the latest pause; reset to zero by Start and Stop.
        /// </summary>
        double ms_run;

        public TimeSpan RemainingTime
        {
            get
            {
                TimeSpan remainingTime = new TimeSpan();
                try
                {
                    remainingTime = AlarmAt - DateTime.Now;
                }
                catch (Exception)
                {
                }

                // Reading this after the end time of a running alarm has passed stops the alarm and
                // raises AlarmActivated as a side effect.
                if (IsActive && remainingTime.TotalMilliseconds < 0)
                {
                    OnAlarmActivated(new EventArgs());
                }

                return remainingTime;
            }
        }
        public DateTime StartedAt
        {
            get
            {
                return startedAt;
            }
            private set
            {
                startedAt = value;
            }
        }
        public DateTime AlarmAt
        {
            get
            {
                // While paused, the end time is reported as now plus the saved remainder, so it
                // keeps sliding forward until Resume fixes it again.
                return IsPaused == false ? alarmAt : DateTime.Now.AddMilliseconds(last.TotalMilliseconds);
            }
            set
            {
                alarmAt = value;
            }
        }
        /// <summary>
        /// Returns the percent done and the remaining time together, with no activation side
        /// effect, unlike RemainingTime.
        /// </summary>
        public Remaining RemainingTimeAndPercent
        {
            get
            {
                TimeSpan rt = new TimeSpan();
                double ms = 0;
                try
                {
                    if (IsPaused == false)
                    {
                        rt = alarmAt - DateTime.Now;
                        ms = ms_run + last.TotalMilliseconds;
                    }
                    else
                    {
                        rt = last;
                        ms = ms_run + last.TotalMilliseconds;
                    }
                }
                catch (Exception)
                {
                }


                // An overdue alarm reports 0 percent rather than 100.
                if (rt.TotalMilliseconds < 0)
                {
                    return new Remaining(0, rt);
                }

                if (ms > 0)
                {
                    // For example, a 10 min alarm with 7.5 min left gives 100 - 450000 / 600000 *
                    // 100 = 25.
                    return new Remaining(100 - rt.TotalMilliseconds / ms * 100, rt);
                }

                return new Remaining(0, rt);
            }
        }

        /// <summary>
        /// Goes through RemainingTime, so reading it after the end time on an active alarm also
        /// stops the alarm and raises AlarmActivated.
        /// </summary>
        public double Percent
        {
            get
            {
                double ms;

                if (IsPaused == false)
                {
                    ms = ms_run + last.TotalMilliseconds;
                }
                else
                {
                    ms = ms_run + last.TotalMilliseconds;
                }

                if (ms > 0)
                {
                    return 100 - RemainingTime.TotalMilliseconds / ms * 100;
                }

                return 0;
            }
        }

        public bool IsPaused { get; private set; }
        public bool IsActive { get; private set; }

        public _Alarm()
        {
            timer.Tick += Tick;
        }

        public virtual void Start()
        {
            IsPaused = false;
            IsActive = false;
            ms_run = 0;

            StartedAt = DateTime.Now;
            resumedAt = StartedAt;

            last = AlarmAt - StartedAt;

            try
            {
                TimeSpan diff = AlarmAt - StartedAt;

                // A zero or past end time leaves the alarm inactive, and the error is passed to
                // Notifier.DebugError instead of reaching the caller.
                if (diff.TotalMilliseconds > 0)
                {
                    timer.Interval = (int)diff.TotalMilliseconds;
                    timer.Start();
                    IsActive = true;

                }
                else
                {
                    throw new Exception("Wrong alarm parameters");
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }

        }
        public virtual void Resume()
        {
            if (IsPaused == true)
            {
                IsPaused = false;
                // Re-enabling a Windows Forms timer starts counting from zero, so the interval
                // must be the saved remainder, not the original duration.
                timer.Interval = (int)last.TotalMilliseconds;
                resumedAt = DateTime.Now;
                AlarmAt = resumedAt.AddMilliseconds(last.TotalMilliseconds);
                timer.Enabled = true;
            }
        }
        public virtual void Pause()
        {
            if (IsPaused == false)
            {
                timer.Enabled = false;
                last = AlarmAt - DateTime.Now;
                // Adds the running stretch since the last start or resume, so ms_run + last
                // always equals the full duration. For example, 4 min run then paused on a 10 min
                // alarm gives 240000 + 360000 = 600000 ms, and 360000 ms left shows 40%.
                ms_run += (DateTime.Now - resumedAt).TotalMilliseconds;
                IsPaused = true;
            }
        }
        public virtual void Stop()
        {
            ms_run = 0;
            IsActive = false;
            IsPaused = false;
            timer.Stop();
        }

        /// <summary>
        /// Stops first so the timer does not tick again with the same interval.
        /// </summary>
        void Tick(object sender, EventArgs e)
        {
            Stop();
            OnAlarmActivated(new EventArgs());
        }

        public event EventHandler<EventArgs> AlarmActivated;

        private void OnAlarmActivated(EventArgs e)
        {
            // Runs before the handlers, so they already see IsActive and IsPaused as false.
            Stop();
            // Copy to a temporary variable to be thread-safe.
            EventHandler<EventArgs> handler = AlarmActivated;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Immutable pair taken from a single reading of the clock, so the percent and the time it
        /// shows agree.
        /// </summary>
        public class Remaining
        {
            public double Percent { get; private set; }
            public TimeSpan RemainingTime { get; private set; }
            public Remaining(double percent, TimeSpan remainingTime)
            {
                Percent = percent;
                RemainingTime = remainingTime;
            }
        }
    }
}
