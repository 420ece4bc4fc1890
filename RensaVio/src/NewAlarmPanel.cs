/*
 * Lets the user edit one alarm with hour, minute and AM/PM pickers, seven day checkboxes and a
 * scrollable list of video thumbnails. Add copies an existing alarm into the controls, and
 * GetAlarm reads the controls back into a new AlarmData. Save and Cancel are reported through
 * SaveClicked and CancelClicked, and only when the mouse button is released inside the button.
 * Rearrange recomputes the layout on construction, on resize and whenever the panel becomes
 * visible.
 */
using RensaVio.Alarm;
using RensaVio.Utils;
using RensaVio.Videos;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RensaVio
{
    public partial class NewAlarmPanel : UserControl
    {
        /// <summary>
        /// Days in Monday-to-Sunday order; Rearrange stacks the checkboxes in this order and
        /// SetDays clears them through it.
        /// </summary>
        private CCheckBox[] cdays;
        /// <summary>
        /// Alarm being edited. Add sets it and saving clears it; SetDays, SetTime and SetVideo
        /// return early while it is null.
        /// </summary>
        private AlarmData alarm;

        public NewAlarmPanel()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Init must run before Rearrange, because Rearrange loops over cdays and a foreach
            // over the still-null array would throw.
            Init();
            InitFonts();
            Rearrange();
            InitVideos();

            // Attached after InitVideos so that innerPanel already holds the thumbnails.
            customScrollbar1.Attach(innerPanel);
        }

        private void Init()
        {
            cdays = new CCheckBox[] { cbMonday, cbTuesday, cbWednesday, cbThursday, cbFriday, cbSaturday, cbSunday };
        }

        private void InitFonts()
        {
            lbTitle.Font = PrivateFont.GetSpecialFont("Bebas Neue", 16);

            bSave.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 16));
            bCancel.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 16));
        }

        public void Rearrange()
        {
            // Pins mainPanel to the bottom-right corner with a 4 px right margin.
            mainPanel.Location = new Point(this.ClientRectangle.Width - mainPanel.Width - 4, this.ClientRectangle.Height - mainPanel.Height);
            pbHeader.Location = new Point((this.ClientRectangle.Width - pbHeader.Width) / 2, lbTitle.Bottom + 2);

            int x = 1;
            int y = 1;

            // Total width of the three pickers plus their gaps, used to centre the row: three 60
            // px pickers plus 1 + 1 give 182, so on a 590 px client cudHour.Left = (590 - 182) / 2
            // = 204.
            int width = cudHour.Width + x + cudMinutes.Width + y + cudAM.Width;
            cudHour.Location = new Point((this.ClientRectangle.Width - width) / 2, (this.ClientRectangle.Height - cudHour.Height) / 2);
            cudMinutes.Location = new Point(cudHour.Right + x, cudHour.Top);
            cudAM.Location = new Point(cudMinutes.Right + y, cudHour.Top);

            int accum = 0;
            // Checkboxes start 20 px below the header, and each later one moves down by its height
            // plus 2, so 24 px boxes sit 26 px apart.
            Point start = new Point(pbHeader.Left + 10, pbHeader.Bottom + 20);

            foreach (CCheckBox c in cdays)
            {
                c.Location = new Point(start.X, start.Y + accum);
                accum += c.Height + 2;
            }

            // start.X - 10 equals pbHeader.Left, so Save lines up with the header and sits 10 px
            // above the bottom edge, with Cancel 7 px to its right.
            bSave.Location = new Point(start.X - 10, this.ClientRectangle.Height - bSave.Height - 10);
            bCancel.Location = new Point(bSave.Right + 7, bSave.Top);
        }

        private void InitVideos()
        {
            Point p = new Point(0, 0);
            int count = 0;

            DateTime now = DateTime.Now;

            if (VideoLoader.Videos != null)
            {
                VideoThumb vt;
                foreach (var item in VideoLoader.Videos)
                {
                    vt = new VideoThumb();
                    // Thumbnails are stacked top to bottom using the height of a freshly created
                    // VideoThumb for every row.
                    vt.Location = new Point(p.X, p.Y + count * vt.Height);
                    vt.AddVT(innerPanel, item.Key, item.Value, PrivateFont.GetSpecialFont("Bebas Neue", 20));
                    count++;
                }
            }

            DateTime after = DateTime.Now;
            var dif = after - now;
            // The elapsed time goes only to debug output.
            Debug.WriteLine("(NewAlarmPanel) Load 20 Videos Thumb: " + dif.TotalMilliseconds + " miliseconds.");
        }

        /// <summary>
        /// A null alarm leaves the controls as they are. SetDays ticks exactly the alarm's days.
        /// </summary>
        public void Add(AlarmData alarmData)
        {
            // Stored even when null, which drops any earlier alarm reference without touching the
            // controls.
            this.alarm = alarmData;

            if (alarm != null)
            {
                SetDays();
                SetTime();
                SetVideo();
            }
        }

        private void SetDays()
        {
            if (alarm == null)
                return;

            // Days ticked for an earlier alarm are cleared first.
            foreach (CCheckBox c in cdays)
                c.Checked = false;
            if ((alarm.Days & DaysOfWeek.Monday) == DaysOfWeek.Monday)
                cbMonday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Tuesday) == DaysOfWeek.Tuesday)
                cbTuesday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Wednesday) == DaysOfWeek.Wednesday)
                cbWednesday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Thursday) == DaysOfWeek.Thursday)
                cbThursday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Friday) == DaysOfWeek.Friday)
                cbFriday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Saturday) == DaysOfWeek.Saturday)
                cbSaturday.Checked = true;
            if ((alarm.Days & DaysOfWeek.Sunday) == DaysOfWeek.Sunday)
                cbSunday.Checked = true;
        }

        private void SetTime()
        {
            if (alarm == null)
                return;

            // Captions come from plain ToString, so a minute of 5 gives the caption "5".
            cudHour.Caption = alarm.Hour.ToString();
            cudMinutes.Caption = alarm.Minute.ToString();
            cudAM.Caption = alarm.IsAM ? "AM" : "PM";
        }

        private void SetVideo()
        {
            if (alarm == null)
                return;

            if (alarm.VideoData == null)
                return;

            // Checks the first thumbnail whose key matches and stops; other thumbnails are not
            // unchecked here.
            foreach (Control c in innerPanel.Controls)
            {
                if (c is VideoThumb)
                {
                    VideoThumb vt = (VideoThumb)c;
                    if (vt.KeyVideoName == alarm.VideoData.Key)
                    {
                        vt.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first checked thumbnail's data. If none is checked it returns the first
        /// thumbnail's data, and if innerPanel has no thumbnails it returns a new VideoData2.
        /// </summary>
        private VideoData2 GetVideoData()
        {
            bool fallbackTaken = false;
            VideoData2 vdd = new VideoData2();
            foreach (Control c in innerPanel.Controls)
            {
                if (c is VideoThumb)
                {
                    VideoThumb vt = (VideoThumb)c;
                    if (!fallbackTaken)
                    {
                        fallbackTaken = true;
                        // Remembers the first thumbnail as the fallback in case no later one is
                        // checked.
                        vdd = VideoData.Convert(vt.KeyVideoName, vt.VideoData);
                    }
                    if (vt.Checked)
                    {
                        vdd = VideoData.Convert(vt.KeyVideoName, vt.VideoData);
                        break;
                    }
                }
            }
            return vdd;
        }

        private DaysOfWeek GetDays()
        {
            DaysOfWeek r = DaysOfWeek.None;
            if (cbMonday.Checked)
                r |= DaysOfWeek.Monday;
            if (cbTuesday.Checked)
                r |= DaysOfWeek.Tuesday;
            if (cbWednesday.Checked)
                r |= DaysOfWeek.Wednesday;
            if (cbThursday.Checked)
                r |= DaysOfWeek.Thursday;
            if (cbFriday.Checked)
                r |= DaysOfWeek.Friday;
            if (cbSaturday.Checked)
                r |= DaysOfWeek.Saturday;
            if (cbSunday.Checked)
                r |= DaysOfWeek.Sunday;
            // With no day ticked, Monday is used, so the returned value is never None.
            if (r == DaysOfWeek.None)
                r = DaysOfWeek.Monday;
            return r;
        }

        public AlarmData GetAlarm()
        {
            // int.Parse throws FormatException if a caption is not a number. The ToUpper
            // comparison accepts "am" as well as "AM", and any other text counts as PM.
            return new AlarmData(int.Parse(cudHour.Caption), int.Parse(cudMinutes.Caption), cudAM.Caption.ToUpper() == "AM", GetDays(), GetVideoData());
        }

        public event EventHandler<AlarmContainerItem.AlarmEventArgs> SaveClicked;

        private void OnSaveClicked(AlarmContainerItem.AlarmEventArgs e)
        {
            // The delegate is copied to a local first so that an unsubscribe between the null
            // check and the call cannot lead to a call on null.
            EventHandler<AlarmContainerItem.AlarmEventArgs> handler = SaveClicked;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void NewAlarmPanel_Resize(object sender, EventArgs e)
        {
            Rearrange();
        }

        public event EventHandler<EventArgs> CancelClicked;

        private void OnCancelClicked(EventArgs e)
        {
            EventHandler<EventArgs> handler = CancelClicked;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void NewAlarmPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Rearrange();
                // Reloaded after Rearrange so the scrollbar reflects innerPanel's current
                // contents.
                customScrollbar1.Reload();
            }
        }

        private void bSave_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp also fires when the press started on the button but the release happens
            // outside it; this check ignores such drags.
            if (bSave.ClientRectangle.Contains(e.Location))
            {
                OnSaveClicked(new AlarmContainerItem.AlarmEventArgs(GetAlarm()));
                // Cleared after the handlers have run; the controls keep their values until the
                // next Add.
                alarm = null;
            }
        }

        private void bCancel_MouseUp(object sender, MouseEventArgs e)
        {
            if (bCancel.ClientRectangle.Contains(e.Location))
            {
                OnCancelClicked(new EventArgs());
            }
        }
    }
}
