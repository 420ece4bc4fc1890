using System;

namespace RensaVio.Alarm
{
    /// <summary>
    /// The break alarm: Start sets the end time to now plus Interval, and _Alarm does the rest.
    /// </summary>
    public class BAlarm : _Alarm
    {
        private readonly bool inMinutes;

        /// <summary>
        /// Whole minutes when the alarm was made with true, else seconds.
        /// </summary>
        public int Interval { get; set; }

        public BAlarm(bool inMinutes)
        {
            this.inMinutes = inMinutes;
        }

        public override void Start()
        {
            AlarmAt = inMinutes ? DateTime.Now.AddMinutes(Interval) : DateTime.Now.AddSeconds(Interval);
            base.Start();
        }
    }
}
