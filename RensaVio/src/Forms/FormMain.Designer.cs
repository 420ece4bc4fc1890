namespace RensaVio.Forms
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sbInterval = new RensaVio.Controls.SuperButton();
            this.sbAlarms = new RensaVio.Controls.SuperButton();
            this.sbProgress = new RensaVio.Controls.SuperButton();
            this.sbHelp = new RensaVio.Controls.SuperButton();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.intervalPanel = new RensaVio.Panels.IntervalPanel();
            this.alarmsPanel = new System.Windows.Forms.Panel();
            this.sbNewAlarm = new RensaVio.Controls.SuperButton();
            this.alarmsListPanel = new System.Windows.Forms.Panel();
            this.progressPanel = new RensaVio.Panels.ProgressPanel();
            this.contentPanel.SuspendLayout();
            this.alarmsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbInterval
            // 
            this.sbInterval.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.sbInterval.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbInterval.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbInterval.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.sbInterval.Location = new System.Drawing.Point(1, 0);
            this.sbInterval.Name = "sbInterval";
            this.sbInterval.Size = new System.Drawing.Size(155, 40);
            this.sbInterval.Text_Normal = "Interval";
            this.sbInterval.Text_Over = "Interval";
            this.sbInterval.Text_Focused = "Interval";
            this.sbInterval.Text_Clicked = "Interval";
            this.sbInterval.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sbInterval_MouseUp);
            // 
            // sbAlarms
            // 
            this.sbAlarms.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.sbAlarms.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbAlarms.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbAlarms.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.sbAlarms.Location = new System.Drawing.Point(157, 0);
            this.sbAlarms.Name = "sbAlarms";
            this.sbAlarms.Size = new System.Drawing.Size(155, 40);
            this.sbAlarms.Text_Normal = "Alarms";
            this.sbAlarms.Text_Over = "Alarms";
            this.sbAlarms.Text_Focused = "Alarms";
            this.sbAlarms.Text_Clicked = "Alarms";
            this.sbAlarms.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sbAlarms_MouseUp);
            // 
            // sbProgress
            // 
            this.sbProgress.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.sbProgress.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbProgress.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbProgress.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.sbProgress.Location = new System.Drawing.Point(313, 0);
            this.sbProgress.Name = "sbProgress";
            this.sbProgress.Size = new System.Drawing.Size(155, 40);
            this.sbProgress.Text_Normal = "Progress";
            this.sbProgress.Text_Over = "Progress";
            this.sbProgress.Text_Focused = "Progress";
            this.sbProgress.Text_Clicked = "Progress";
            this.sbProgress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sbProgress_MouseUp);
            // 
            // sbHelp
            // 
            this.sbHelp.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.sbHelp.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbHelp.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbHelp.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.sbHelp.Location = new System.Drawing.Point(469, 0);
            this.sbHelp.Name = "sbHelp";
            this.sbHelp.Size = new System.Drawing.Size(155, 40);
            this.sbHelp.Text_Normal = "Help";
            this.sbHelp.Text_Over = "Help";
            this.sbHelp.Text_Focused = "Help";
            this.sbHelp.Text_Clicked = "Help";
            this.sbHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sbHelp_MouseUp);
            // 
            // sbNewAlarm
            // 
            this.sbNewAlarm.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.sbNewAlarm.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbNewAlarm.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.sbNewAlarm.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.sbNewAlarm.Location = new System.Drawing.Point(8, 8);
            this.sbNewAlarm.Name = "sbNewAlarm";
            this.sbNewAlarm.Size = new System.Drawing.Size(150, 40);
            this.sbNewAlarm.Text_Normal = "New alarm";
            this.sbNewAlarm.Text_Over = "New alarm";
            this.sbNewAlarm.Text_Focused = "New alarm";
            this.sbNewAlarm.Text_Clicked = "New alarm";
            this.sbNewAlarm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sbNewAlarm_MouseUp);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.intervalPanel);
            this.contentPanel.Controls.Add(this.alarmsPanel);
            this.contentPanel.Controls.Add(this.progressPanel);
            this.contentPanel.Location = new System.Drawing.Point(0, 42);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(626, 429);
            // 
            // intervalPanel
            // 
            this.intervalPanel.Location = new System.Drawing.Point(0, 0);
            this.intervalPanel.Name = "intervalPanel";
            // 
            // alarmsPanel
            // 
            this.alarmsPanel.Controls.Add(this.sbNewAlarm);
            this.alarmsPanel.Controls.Add(this.alarmsListPanel);
            this.alarmsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alarmsPanel.Name = "alarmsPanel";
            // 
            // alarmsListPanel
            // 
            this.alarmsListPanel.AutoScroll = true;
            this.alarmsListPanel.Location = new System.Drawing.Point(8, 56);
            this.alarmsListPanel.Name = "alarmsListPanel";
            this.alarmsListPanel.Size = new System.Drawing.Size(610, 365);
            // 
            // progressPanel
            // 
            this.progressPanel.Location = new System.Drawing.Point(0, 0);
            this.progressPanel.Name = "progressPanel";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(626, 471);
            this.Controls.Add(this.sbInterval);
            this.Controls.Add(this.sbAlarms);
            this.Controls.Add(this.sbProgress);
            this.Controls.Add(this.sbHelp);
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.contentPanel.ResumeLayout(false);
            this.alarmsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RensaVio.Controls.SuperButton sbInterval;
        private RensaVio.Controls.SuperButton sbAlarms;
        private RensaVio.Controls.SuperButton sbProgress;
        private RensaVio.Controls.SuperButton sbHelp;
        private System.Windows.Forms.Panel contentPanel;
        private RensaVio.Panels.IntervalPanel intervalPanel;
        private System.Windows.Forms.Panel alarmsPanel;
        private RensaVio.Controls.SuperButton sbNewAlarm;
        private System.Windows.Forms.Panel alarmsListPanel;
        private RensaVio.Panels.ProgressPanel progressPanel;
    }
}
