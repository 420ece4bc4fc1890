/*
 * Keeps a per-day tally of events and draws the latest five days as a bar chart with value labels,
 * date labels and axes. ChartData entries are equal and ordered by calendar day alone, so _add can
 * find a same-day entry by binary search, merge into it, and keep data sorted. The constructor
 * loads the tally from an XML file under the user's application data folder. It pads the tally
 * with zero entries so each of the last five days exists. AddNew adds one to today's count and
 * writes the file back. Add and AddNew queue work from other threads onto the UI thread before
 * data changes, and changes trigger a repaint through Invalidate.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace RensaVio.Controls
{
    public class Chart : UserControl
    {
        [Serializable]
        public class ChartData : IComparable
        {
            public DateTime Date
            {
                get;
                set;
            }
            public long Count
            {
                get;
                set;
            }

            /// <summary>
            /// Defaults to now with a zero count; XmlSerializer needs this parameterless
            /// constructor to rebuild entries in Load.
            /// </summary>
            public ChartData()
            {
                Date = DateTime.Now;
                Count = 0;
            }

            public ChartData(DateTime date, long count)
            {
                Date = date;
                Count = count;
            }

            /// <summary>
            /// Writes the array as XML and replaces any existing file, since FileMode.Create
            /// truncates. Failures are handed to Notifier.DebugError and not rethrown.
            /// </summary>
            public static void Save(string fileName, ChartData[] data)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ChartData[]));

                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        xs.Serialize(fs, data);
                    }
                }
                catch (Exception ex)
                {
                    Notifier.DebugError(ex);
                }
            }

            /// <summary>
            /// Returns null when the file cannot be opened or parsed, because the exception is
            /// caught after loaded was set to null.
            /// </summary>
            public static ChartData[] Load(string fileName)
            {
                ChartData[] loaded = null;
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ChartData[]));

                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        loaded = (ChartData[])xs.Deserialize(fs);
                    }
                }
                catch (Exception ex)
                {
                    Notifier.DebugError(ex);
                }
                return loaded;
            }

            public override string ToString()
            {
                // Month and day are zero-padded (month 3 becomes 03), so comparing these strings
                // orders four-digit years by date.
                return string.Format("{0} {1:00} {2:00}", Date.Year, Date.Month, Date.Day);
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;

                // Compares formatted day strings, so any object whose ToString gives the same text
                // also counts as equal.
                return this.ToString().Equals(obj.ToString());
            }

            public override int GetHashCode()
            {
                // Hashes the same day string Equals compares, so equal entries share a hash.
                return this.ToString().GetHashCode();
            }

            #region IComparable Members

            public int CompareTo(object obj)
            {
                if (obj == null) return 1;

                // BinarySearch and Sort in _add depend on this string ordering.
                return this.ToString().CompareTo(obj.ToString());
            }

            #endregion
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kept sorted by day with one entry per day by _add; LoadData replaces it with a new list.
        /// </summary>
        public List<ChartData> data
        {
            get;
            private set;
        }

        /// <summary>
        /// Appearance settings; each public setter below calls Invalidate so a change is repainted
        /// at once.
        /// </summary>
        private Color barColor = Color.Aquamarine;
        private Color dateColor = Color.Azure;
        private Color barShadowColor = Color.FromArgb(100, Color.Gainsboro);
        private Color axisColor = Color.Black;
        private Color font_BarTextColor = Color.Black;
        /// <summary>
        /// Starts null and must be set: MeasureString throws on a null font, and OnPaint's empty
        /// catch then leaves only the date strip drawn.
        /// </summary>
        private Font font_BarText;
        private int axisWidth = 1;

        public Color BarColor
        {
            get
            {
                return barColor;
            }
            set
            {
                barColor = value;
                this.Invalidate();
            }
        }

        public Color DateColor
        {
            get
            {
                return dateColor;
            }
            set
            {
                dateColor = value;
                this.Invalidate();
            }
        }

        public Color BarShadowColor
        {
            get
            {
                return barShadowColor;
            }
            set
            {
                barShadowColor = value;
                this.Invalidate();
            }
        }

        public Color AxisColor
        {
            get
            {
                return axisColor;
            }
            set
            {
                axisColor = value;
                this.Invalidate();
            }
        }

        public Color Font_BarTextColor
        {
            get
            {
                return font_BarTextColor;
            }
            set
            {
                font_BarTextColor = value;
                this.Invalidate();
            }
        }

        public Font Font_BarText
        {
            get
            {
                return font_BarText;
            }
            set
            {
                font_BarText = value;
                this.Invalidate();
            }
        }

        public int AxisWidth
        {
            get
            {
                return axisWidth;
            }
            set
            {
                axisWidth = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Full path of the data file, built in the constructor.
        /// </summary>
        private string FNAME
        {
            get;
            set;
        }

        /// <summary>
        /// Number of bar slots OnPaint draws and GetMaximum scans; it matches the literal 5 used by
        /// Expand and LoadData.
        /// </summary>
        int count = 5;

        /// <summary>
        /// Pixel margins: top, left, and x position of the vertical axis; below them right, bottom
        /// for bar labels, and bottom for bars and axis.
        /// </summary>
        int off_t = 15;
        int off_l = 15;
        int off_l2 = 23;

        int off_r = 15;
        int off_b = 5;
        int off_b2 = 9;
        int _off_b = 2;

        /// <summary>
        /// diff is the gap before each bar; fheight and fheight2 are the bar-label and date-label
        /// text heights, replaced by measured values on every paint.
        /// </summary>
        int diff = 20;
        int fheight = 20;
        int fheight2 = 20;


        /// <summary>
        /// Shadow offset from its bar: 3 px right and 2 px down.
        /// </summary>
        Point offShadow = new Point(3, 2);


        public Chart()
        {
            InitializeComponent();
            try
            {
                // ApplicationData folder plus ProductName\Data\, created if missing; the file name
                // added below holds XML despite its extension.
                FNAME = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName + "\\Data\\";
                if (!Directory.Exists(FNAME))
                {
                    Directory.CreateDirectory(FNAME);
                }
                FNAME += "chdata.bin";
            }
            catch
            {
            }

            // Loading here means data is a list, not null, once the control exists.
            LoadData(FNAME);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void AddNew()
        {
            // Off the UI thread the whole call is queued there, so the save follows the add and
            // data is only touched on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(AddNew));
                return;
            }
            Add(new ChartData(DateTime.Now, 1));
            SaveData();
        }

        /// <summary>
        /// Merges cd by day. A same-day entry gets cd.Count added and keeps its own Date; otherwise
        /// cd is appended. The list is then sorted again, which keeps BinarySearch valid on the
        /// next call. For example, with today at 4, adding a today entry with Count 1 makes it 5
        /// and leaves the number of entries unchanged. Must run on the UI thread, which Add and
        /// LoadData provide.
        /// </summary>
        private void _add(ChartData cd)
        {
            if (data == null)
            {
                data = new List<ChartData>();
            }

            try
            {
                if (data != null)
                {
                    if (data.Count < 1)
                    {
                        data.Add(cd);
                    }
                    else
                    {
                        int index = data.BinarySearch(cd);
                        if (index >= 0)
                        {
                            data[index].Count += cd.Count;
                        }
                        else
                        {
                            data.Add(cd);
                        }
                    }

                    data.Sort();
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
        }

        /// <summary>
        /// On the UI thread _add runs at once. From another thread it is queued with BeginInvoke,
        /// so the merge has not happened yet when this method returns.
        /// </summary>
        public void Add(ChartData cd)
        {
            MethodInvoker act = null;
            try
            {
                if (this.InvokeRequired)
                {
                    if (act == null)
                    {
                        act = new MethodInvoker(() =>
                            {
                                _add(cd);
                            }
                            );
                    }
                    this.BeginInvoke(act);
                }
                else
                {
                    _add(cd);
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Prepends zero-count entries for today and the four days before it. After merging through
        /// _add, each of the last five days has an entry even with no recorded events.
        /// </summary>
        ChartData[] Expand(ChartData[] data)
        {
            List<ChartData> cd = new List<ChartData>();

            var date = DateTime.Now;
            cd.Add(new ChartData(date, 0));
            cd.Add(new ChartData(date.AddDays(-1), 0));
            cd.Add(new ChartData(date.AddDays(-2), 0));
            cd.Add(new ChartData(date.AddDays(-3), 0));
            cd.Add(new ChartData(date.AddDays(-4), 0));

            cd.AddRange(data);

            return cd.ToArray();
        }

        /// <summary>
        /// Writes the whole list to fileName; exceptions are ignored here, and ChartData.Save also
        /// catches its own.
        /// </summary>
        public void SaveData(string fileName)
        {
            try
            {
                ChartData.Save(fileName, data.ToArray());
            }
            catch (Exception)
            {
            }
        }

        public void SaveData()
        {
            SaveData(FNAME);
        }

        public void LoadData()
        {
            LoadData(FNAME);
        }

        /// <summary>
        /// Resets data and reads the file if it exists. It then merges the loaded entries with five
        /// padding days and trims to the last five.
        /// </summary>
        public void LoadData(string fileName)
        {
            data = new List<ChartData>();
            List<ChartData> newdata = new List<ChartData>();

            try
            {
                if (File.Exists(fileName))
                {
                    // When Load returns null, AddRange throws; the catch leaves an empty list, so
                    // only the padding days get merged.
                    newdata.AddRange(ChartData.Load(fileName));
                }
            }
            catch (Exception ex)
            {
                newdata = new List<ChartData>();
                Notifier.DebugError(ex);
            }
            finally
            {
                try
                {
                    // _add merges a padding day with the loaded entry of the same day.
                    foreach (ChartData cd in Expand(newdata.ToArray())) _add(cd);
                    // Sorting and then dropping all but the last five keeps the latest days. For
                    // example, 3 older loaded entries plus 5 padding entries make 8, and removing the
                    // first 3 leaves 5. The padding keeps the count passed here from going
                    // negative.
                    data.RemoveRange(0, data.Count - 5);
                }
                catch
                {

                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Largest Count among the last count entries, or 0 when data is empty or those counts are
        /// all zero; OnPaint divides by it only when it is above 0.
        /// </summary>
        private long GetMaximum()
        {
            int start = data.Count - count;
            if (start < 0) start = 0;

            long max = 0;
            for (int i = start; i < data.Count; i++)
            {
                if (data[i].Count > max)
                {
                    max = data[i].Count;
                }
            }
            return max;
        }

        /// <summary>
        /// Pixels left for the tallest bar: height less the top and bottom margins and both text
        /// heights. With Height 150 and text heights of 20: 150 - 5 - 15 - 20 - 20 = 90.
        /// </summary>
        private int maxHeight
        {
            get
            {
                return this.Height - off_b - off_t - fheight - fheight2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            base.OnPaint(e);


            // Fixed 315 x 21 strip behind the date labels, painted before the bars; its size does
            // not follow the control width.
            var rect = new Rectangle(new Point(off_l + 15, this.ClientRectangle.Height - off_b - fheight2 + 2), new Size(315, 21));
            using (SolidBrush dateBrush = new SolidBrush(DateColor))
                e.Graphics.FillRectangle(dateBrush, rect);

            try
            {
                // Measured before any bar height is computed, because maxHeight reads fheight and
                // fheight2.
                var s1 = e.Graphics.MeasureString("X", this.Font_BarText);
                fheight = (int) s1.Height;
                var s2 = e.Graphics.MeasureString("X", this.Font);
                fheight2 = (int) s2.Height;
                Rectangle r = this.ClientRectangle;
                // Width left after the margins and five gaps, shared by count bars. With width
                // 400: (400 - 15 - 100 - 15) / 5 = 54 px. Bars then start at x 35, 109, 183 and so
                // on, a step of diff + col = 74.
                int col = (r.Width - off_l - diff * 5 - off_r) / count;

                long val = 0;

                int h = 0;
                // A negative start means fewer than count entries, and the first -start slots are
                // left blank so the existing days sit at the right. With 3 entries start is -2, so
                // slots 0 and 1 are empty. h is still 0 for them because they come before any slot
                // that sets it.
                int start = data.Count - count;

                long max = GetMaximum();

                int current = off_l + diff;

                string barText = "";
                string dateText = "";

                for (int i = 0; i < count; i++)
                {
                    if (start < 0)
                    {
                        val = 0;
                        barText = "";
                        dateText = "";
                    }
                    else
                    {
                        dateText = string.Format("{0} / {1}", data[start].Date.Month, data[start].Date.Day);
                        barText = data[start].Count.ToString();
                        val = data[start].Count;

                        if (max <= 0)
                        {
                            h = 0;
                        }
                        else
                        {
                            // Scales against the largest shown count: val 3, max 6 and maxHeight
                            // 90 give 45 px.
                            h = (int) (((double) val) / ((double) max) * maxHeight);
                        }
                    }

                    #region Draw Text above

                    if (!string.IsNullOrEmpty(barText))
                    {
                        // Centred over the column and raised by h, so the label moves up with its
                        // bar.
                        var barTextSize = e.Graphics.MeasureString(barText, this.Font_BarText);

                        using (SolidBrush barTextBrush = new SolidBrush(Font_BarTextColor))
                            e.Graphics.DrawString(barText, this.Font_BarText, barTextBrush, new Point(current + (int) ((col - barTextSize.Width) / 2f), this.ClientRectangle.Height - off_b - h - fheight - fheight2));
                    }

                    #endregion


                    #region Draw x axis text
                    if (!string.IsNullOrEmpty(dateText))
                    {
                        // Date labels sit in the bottom fheight2 pixels, centred under the column.
                        var dateTextSize = e.Graphics.MeasureString(dateText, this.Font);
                        using (SolidBrush dateTextBrush = new SolidBrush(this.ForeColor))
                            e.Graphics.DrawString(dateText, this.Font, dateTextBrush, new Point(current + (int) ((col - dateTextSize.Width) / 2f), this.ClientRectangle.Height - fheight2));
                    }
                    #endregion

                    #region Draw Rect
                    // Same size as the bar, painted first and shifted by offShadow, so the bar
                    // covers all but a strip on its right and bottom; a zero h fills nothing.
                    Rectangle shadowRect = new Rectangle(new Point(current + offShadow.X, this.ClientRectangle.Height - off_b2 - fheight2 - h + offShadow.Y), new Size(col, h));
                    using (SolidBrush shadowBrush = new SolidBrush(BarShadowColor))
                        e.Graphics.FillRectangle(shadowBrush, shadowRect);

                    Rectangle barRect = new Rectangle(new Point(current, this.ClientRectangle.Height - off_b2 - fheight2 - h + 1), new Size(col, h));
                    using (SolidBrush barBrush = new SolidBrush(BarColor))
                        e.Graphics.FillRectangle(barBrush, barRect);
                    #endregion

                    #region Lines
                    // Vertical axis at x off_l2 from off_t down to the bar baseline; the
                    // horizontal axis runs one pixel lower, out to the right margin.
                    Pen axisPen = new Pen(AxisColor, AxisWidth);
                    e.Graphics.DrawLine(axisPen, new Point(off_l2, off_t), new Point(off_l2, this.ClientRectangle.Height - off_b2 - fheight2));
                    e.Graphics.DrawLine(axisPen, new Point(off_l2, this.ClientRectangle.Height - off_b2 + 1 - fheight2), new Point(this.ClientRectangle.Width - off_r, this.ClientRectangle.Height - off_b2 + 1 - fheight2));
                    axisPen.Dispose();

                    #endregion

                    // Advances to the next column: gap plus bar width.
                    current += diff + col;

                    start++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Transparent BackColor lets the parent show behind the chart, and double buffering paints
        /// off-screen before showing.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Chart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "Chart";
            this.ResumeLayout(false);

        }
    }
}
