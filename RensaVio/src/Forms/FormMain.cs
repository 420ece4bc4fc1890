using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RensaVio.Alarm;
using RensaVio.Controls;
using RensaVio.Utils;
using RensaVio.Videos;

namespace RensaVio.Forms
{
    /// <summary>
    /// The main window: one view at a time (interval, alarms list, new alarm, progress), the weekly
    /// alarms, and what happens when a break is due.
    /// </summary>
    public partial class FormMain : Form
    {
        readonly string alarmsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName + "\\Data\\alarms.xml";
        SuperAlarm superAlarm = new SuperAlarm();
        NewAlarmPanel newAlarmPanel;
        // The alarm being edited in newAlarmPanel, or null for a new one.
        AlarmData editedAlarm;
        // Which alarm raised the last notification, and for a weekly alarm the key of its clip.
        bool weeklyAlarmFired;
        string weeklyVideoKey;

        public FormMain()
        {
            InitializeComponent();
            Text = Application.ProductName;
            Icon = Properties.Resources.rensavio;
            InitFonts();
            intervalPanel.AlarmActivated += intervalPanel_AlarmActivated;
            superAlarm.AlarmActivated += superAlarm_AlarmActivated;
            // ProgressPanel's chart has made the data folder by now; a missing file loads null.
            superAlarm.Change(AlarmData.Load(alarmsFile));
            ShowView(intervalPanel);
        }

        private void InitFonts()
        {
            foreach (SuperButton b in new SuperButton[] { sbInterval, sbAlarms, sbProgress, sbHelp, sbNewAlarm })
            {
                b.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 16));
            }
        }

        private void ShowView(Control view)
        {
            foreach (Control c in contentPanel.Controls)
            {
                c.Visible = c == view;
            }
        }

        private void ShowWindow()
        {
            Show();
            Activate();
        }

        public void ShowInterval()
        {
            ShowWindow();
            ShowView(intervalPanel);
        }

        public void ShowAlarms()
        {
            ShowWindow();
            ShowAlarmList();
        }

        public void ShowProgress()
        {
            ShowWindow();
            ShowView(progressPanel);
        }

        public void IntervalPanel_Start() { intervalPanel.Start(); }
        public void IntervalPanel_Stop() { intervalPanel.Stop(); }
        public void IntervalPanel_Pause() { intervalPanel.Pause(); }
        public void IntervalPanel_Resume() { intervalPanel.Resume(); }
        public void SetInterval(int index) { intervalPanel.SetInterval(index); }

        #region Alarms

        private void ShowAlarmList()
        {
            while (alarmsListPanel.Controls.Count > 0)
            {
                alarmsListPanel.Controls[0].Dispose();
            }
            int y = 0;
            foreach (AlarmData ad in superAlarm.OriginalAlarms)
            {
                AlarmContainerItem item = new AlarmContainerItem(ad);
                item.Location = new Point(0, y);
                item.EditClicked += AlarmItem_EditClicked;
                item.DeleteClicked += AlarmItem_DeleteClicked;
                alarmsListPanel.Controls.Add(item);
                y += item.Height;
            }
            ShowView(alarmsPanel);
        }

        private void OpenNewAlarmPanel(AlarmData alarm)
        {
            // The last panel is only hidden when it raises Save or Cancel, and is let go here.
            if (newAlarmPanel != null)
            {
                newAlarmPanel.Dispose();
            }
            editedAlarm = alarm;
            // A fresh panel each time, since Add only ever ticks days.
            newAlarmPanel = new NewAlarmPanel();
            newAlarmPanel.Location = new Point((contentPanel.Width - newAlarmPanel.Width) / 2, 0);
            newAlarmPanel.Add(alarm);
            newAlarmPanel.SaveClicked += newAlarmPanel_SaveClicked;
            newAlarmPanel.CancelClicked += newAlarmPanel_CancelClicked;
            contentPanel.Controls.Add(newAlarmPanel);
            ShowView(newAlarmPanel);
        }

        /// <summary>
        /// Saves the alarms to alarms.xml, hands them to the weekly alarm and shows the list again.
        /// </summary>
        private void ChangeAlarms(List<AlarmData> alarms)
        {
            AlarmData.Save(alarmsFile, alarms.ToArray());
            superAlarm.Change(alarms.ToArray());
            ShowAlarmList();
        }

        private void newAlarmPanel_SaveClicked(object sender, AlarmContainerItem.AlarmEventArgs e)
        {
            List<AlarmData> alarms = new List<AlarmData>(superAlarm.OriginalAlarms);
            if (editedAlarm != null)
            {
                alarms.Remove(editedAlarm);
            }
            alarms.Add(e.Alarm);
            ChangeAlarms(alarms);
        }

        private void newAlarmPanel_CancelClicked(object sender, EventArgs e)
        {
            ShowAlarmList();
        }

        private void AlarmItem_EditClicked(object sender, AlarmContainerItem.AlarmEventArgs e)
        {
            OpenNewAlarmPanel(e.Alarm);
        }

        private void AlarmItem_DeleteClicked(object sender, AlarmContainerItem.AlarmEventArgs e)
        {
            if (new FormMessage().ShowDialog(this) == DialogResult.Yes)
            {
                List<AlarmData> alarms = new List<AlarmData>(superAlarm.OriginalAlarms);
                alarms.Remove(e.Alarm);
                ChangeAlarms(alarms);
            }
        }

        #endregion

        #region Breaks

        public event EventHandler<EventArgs> ShowNotification;

        private void OnShowNotification(EventArgs e)
        {
            EventHandler<EventArgs> handler = ShowNotification;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void intervalPanel_AlarmActivated(object sender, EventArgs e)
        {
            weeklyAlarmFired = false;
            OnShowNotification(e);
        }

        private void superAlarm_AlarmActivated(object sender, AlarmContainerItem.AlarmEventArgs e)
        {
            weeklyAlarmFired = true;
            weeklyVideoKey = e.Alarm.VideoData.Key;
            OnShowNotification(e);
        }

        /// <summary>
        /// Plays the clip of the alarm that fired (a random one for the interval, or when the
        /// weekly alarm's clip is gone), counts the break and goes on.
        /// </summary>
        public void ShowVideo()
        {
            Show();
            VideoData vd = weeklyAlarmFired ? VideoLoader.GetVideoData(weeklyVideoKey) : null;
            if (vd == null)
            {
                vd = VideoLoader.GetRandomVideo();
            }
            try
            {
                System.Diagnostics.Process.Start(vd.FileName);
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
            progressPanel.AddNewBreak();
            GoOn(false);
        }

        /// <summary>
        /// No clip and no count. True stops the interval instead of starting it again.
        /// </summary>
        public void Skip(bool stopInterval)
        {
            GoOn(stopInterval);
        }

        private void GoOn(bool stopInterval)
        {
            if (weeklyAlarmFired)
            {
                superAlarm.CanContinue = true;
            }
            else if (!stopInterval && intervalPanel.IntervalActive)
            {
                intervalPanel.Start();
            }
        }

        #endregion

        private void sbInterval_MouseUp(object sender, MouseEventArgs e)
        {
            if (sbInterval.ClientRectangle.Contains(e.Location))
            {
                ShowView(intervalPanel);
            }
        }

        private void sbAlarms_MouseUp(object sender, MouseEventArgs e)
        {
            if (sbAlarms.ClientRectangle.Contains(e.Location))
            {
                ShowAlarmList();
            }
        }

        private void sbProgress_MouseUp(object sender, MouseEventArgs e)
        {
            if (sbProgress.ClientRectangle.Contains(e.Location))
            {
                ShowView(progressPanel);
            }
        }

        private void sbHelp_MouseUp(object sender, MouseEventArgs e)
        {
            if (sbHelp.ClientRectangle.Contains(e.Location))
            {
                new FormHelp().ShowDialog(this);
            }
        }

        private void sbNewAlarm_MouseUp(object sender, MouseEventArgs e)
        {
            if (sbNewAlarm.ClientRectangle.Contains(e.Location))
            {
                OpenNewAlarmPanel(null);
            }
        }
    }
}
