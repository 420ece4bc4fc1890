/*
 * Represents a weekly alarm as a 12-hour time with an AM/PM flag, a set of weekdays and an
 * attached video, and saves or loads arrays of alarms as XML. Split breaks a multi-day alarm into
 * one alarm per day. ToString builds a text key of day number, day name and 24-hour time, and
 * equality, hashing and ordering all compare those keys. Two alarms with the same days and time
 * therefore count as equal whatever their video.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using RensaVio.Videos;

namespace RensaVio
{
    [Serializable()]
    public class AlarmData : IComparable
    {
        private int _hour;
        private int _minute;
        /// <summary>
        /// New alarms default to AM.
        /// </summary>
        private bool _am = true;
        private DaysOfWeek _days;
        private VideoData2 _videoData;

        public int Hour
        {
            get { return _hour; }
            // Clamps to 0..12, so 13 becomes 12 and -1 becomes 0; zero is kept.
            set
            {
                _hour = value;
                if (_hour < 0) { _hour = 0; }
                if (_hour > 12) { _hour = 12; }
            }
        }
        public int Minute
        {
            get { return _minute; }
            // Clamps to 0..59, so 75 becomes 59.
            set
            {
                _minute = value;
                if (_minute < 0) { _minute = 0; }
                if (_minute > 59) { _minute = 59; }
            }
        }
        public bool IsAM
        {
            get { return _am; }
            set { _am = value; }
        }
        public string TT
        {
            get { return (IsAM ? "AM" : "PM"); }
        }
        public DaysOfWeek Days
        {
            get { return _days; }
            set { _days = value; }
        }
        public VideoData2 VideoData
        {
            get { return _videoData; }
            set { _videoData = value; }
        }

        public AlarmData() { }

        /// <summary>
        /// Assigns through the properties so the hour and minute clamping also applies here.
        /// </summary>
        public AlarmData(int hour, int minute, bool am, DaysOfWeek days, VideoData2 videoData)
        {
            Hour = hour;
            Minute = minute;
            IsAM = am;
            Days = days;
            VideoData = videoData;
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Any exception is passed to
        /// Notifier.DebugError and not rethrown, so callers get no failure signal.
        /// </summary>
        public static void Save(string fileName, AlarmData[] data)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AlarmData[]));
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    serializer.Serialize(stream, data);
                }
            }
            catch (Exception ex) { Notifier.DebugError(ex); }
        }
        /// <summary>
        /// Returns null when the file is missing or cannot be parsed, because every exception is
        /// swallowed; callers must check for null.
        /// </summary>
        public static AlarmData[] Load(string fileName)
        {
            AlarmData[] data = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AlarmData[]));
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    data = (AlarmData[])serializer.Deserialize(stream);
                }
            }
            catch (Exception) { }
            return data;
        }

        /// <summary>
        /// True only when Days is exactly one weekday flag. A combination of days, or no day at
        /// all, gives false.
        /// </summary>
        public bool IsSingleDay
        {
            get
            {
                if (Days == DaysOfWeek.Monday) { return true; }
                if (Days == DaysOfWeek.Tuesday) { return true; }
                if (Days == DaysOfWeek.Wednesday) { return true; }
                if (Days == DaysOfWeek.Thursday) { return true; }
                if (Days == DaysOfWeek.Friday) { return true; }
                if (Days == DaysOfWeek.Saturday) { return true; }
                if (Days == DaysOfWeek.Sunday) { return true; }
                return false;
            }
        }
        /// <summary>
        /// Maps Monday to 1 through Sunday to 7, and anything else to 0. Because it leads the
        /// ToString key, single-day alarms sort by weekday first.
        /// </summary>
        public int DayNumber
        {
            get
            {
                if (Days == DaysOfWeek.Monday) { return 1; }
                if (Days == DaysOfWeek.Tuesday) { return 2; }
                if (Days == DaysOfWeek.Wednesday) { return 3; }
                if (Days == DaysOfWeek.Thursday) { return 4; }
                if (Days == DaysOfWeek.Friday) { return 5; }
                if (Days == DaysOfWeek.Saturday) { return 6; }
                if (Days == DaysOfWeek.Sunday) { return 7; }
                return 0;
            }
        }
        /// <summary>
        /// A single-day alarm is returned as the same instance inside a one-element array.
        /// Otherwise a new alarm is made for each set flag, in order from Monday to Sunday, and all
        /// of them share the original VideoData reference. If Days has no weekday flag, the result
        /// is empty.
        /// </summary>
        public static AlarmData[] Split(AlarmData ad)
        {
            if (ad.IsSingleDay) { return new AlarmData[] { ad }; }
            List<AlarmData> list = new List<AlarmData>();
            if ((ad.Days & DaysOfWeek.Monday) == DaysOfWeek.Monday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Monday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Tuesday) == DaysOfWeek.Tuesday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Tuesday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Wednesday) == DaysOfWeek.Wednesday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Wednesday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Thursday) == DaysOfWeek.Thursday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Thursday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Friday) == DaysOfWeek.Friday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Friday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Saturday) == DaysOfWeek.Saturday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Saturday, ad.VideoData)); }
            if ((ad.Days & DaysOfWeek.Sunday) == DaysOfWeek.Sunday) { list.Add(new AlarmData(ad.Hour, ad.Minute, ad.IsAM, DaysOfWeek.Sunday, ad.VideoData)); }
            return list.ToArray();
        }
        /// <summary>
        /// Converts to 24-hour form: 12 AM gives 0, 7 AM gives 7, 12 PM gives 12, and 3 PM gives
        /// 15.
        /// </summary>
        public static int ToUniversalHours(int hour, bool am)
        {
            int h = 0;
            if (am) { if (hour == 12) { h = 0; } else { h = hour; } }
            else { if (hour == 12) { h = hour; } else { h = 12 + hour; } }
            return h;
        }

        public override string ToString()
        {
            if (IsSingleDay)
            {
                // Tuesday at 3:05 PM gives "2 Tuesday 15:05 ", with a trailing space.
                return string.Format("{0} {1} {2:00}:{3:00} ", DayNumber, Days, ToUniversalHours(Hour, IsAM), Minute);
            }
            else
            {
                // Joins the per-day keys, each prefixed with a space. Trim removes only the outer
                // spaces, so Monday and Wednesday at 7:30 AM give "1 Monday 07:30  3 Wednesday
                // 07:30". An alarm with no days gives an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (AlarmData ad in AlarmData.Split(this))
                {
                    sb.Append(string.Format(" {0}", ad));
                }
                return sb.ToString().Trim();
            }
        }
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // Compares key strings, so any object whose ToString produces the same text counts as
            // equal.
            return ToString().Equals(obj.ToString());
        }
        public int CompareTo(object obj)
        {
            // Orders by the key string, which puts earlier day numbers first.
            return ToString().CompareTo(obj.ToString());
        }
    }
}
