using System;
using System.Windows.Forms;
using RensaVio.Utils;

namespace RensaVio
{
    /// <summary>
    /// One row of the alarms list: the alarm's days, time and clip, with Edit and Delete.
    /// </summary>
    public partial class AlarmContainerItem : UserControl
    {
        private readonly AlarmData alarm;

        public AlarmContainerItem(AlarmData alarm)
        {
            InitializeComponent();
            this.alarm = alarm;
            lbDays.Text = alarm.Days.ToString();
            // Minutes are padded to two digits: Hour 7, Minute 5 gives "7:05" followed by TT.
            lbTime.Text = string.Format("{0}:{1:00} {2}", alarm.Hour, alarm.Minute, alarm.TT);
            // With no clip chosen the label stays empty.
            lbVideo.Text = alarm.VideoData == null ? "" : alarm.VideoData.Title;
            lbDays.Font = PrivateFont.GetSpecialFont("Calibri", 11);
            lbTime.Font = PrivateFont.GetSpecialFont("Bebas Neue", 16);
            lbVideo.Font = PrivateFont.GetSpecialFont("Calibri", 11);
            bEdit.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 12));
            bDelete.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 12));
        }

        public event EventHandler<AlarmEventArgs> EditClicked;
        public event EventHandler<AlarmEventArgs> DeleteClicked;

        private void bEdit_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp also fires when the press ends outside the button; the event is raised only
            // for a release inside it, as with a click.
            if (bEdit.ClientRectangle.Contains(e.Location))
            {
                // Copied first so a handler removed on another thread cannot leave null between
                // the check and the call.
                EventHandler<AlarmEventArgs> handler = EditClicked;
                if (handler != null)
                {
                    handler(this, new AlarmEventArgs(alarm));
                }
            }
        }

        private void bDelete_MouseUp(object sender, MouseEventArgs e)
        {
            if (bDelete.ClientRectangle.Contains(e.Location))
            {
                EventHandler<AlarmEventArgs> handler = DeleteClicked;
                if (handler != null)
                {
                    handler(this, new AlarmEventArgs(alarm));
                }
            }
        }

        /// <summary>
        /// Carries the same AlarmData instance this row was built from.
        /// </summary>
        public class AlarmEventArgs : EventArgs
        {
            public AlarmData Alarm { get; private set; }

            public AlarmEventArgs(AlarmData alarm)
            {
                Alarm = alarm;
            }
        }
    }
}
