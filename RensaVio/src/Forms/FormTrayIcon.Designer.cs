using System.Windows.Forms;

namespace RensaVio.Forms
{
	partial class FormTrayIcon
	{
		private System.ComponentModel.IContainer components;
		private NotifyIcon TrayMenu;
		private ContextMenuStrip TrayContextMenu;
		private ToolStripMenuItem showProgressToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem showAlarmsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem tsmi_Interval_Show;
		private ToolStripMenuItem tsmi_Interval_Set;
		private ToolStripMenuItem tsmi_30;
		private ToolStripMenuItem tsmi_45;
		private ToolStripMenuItem tsmi_60;
		private ToolStripMenuItem tsmi_Custom;
		private ToolStripMenuItem tsmi_Interval_Start;
		private ToolStripMenuItem tsmi_Interval_Stop;
		private ToolStripMenuItem tsmi_Interval_Resume;
		private ToolStripMenuItem tsmi_Interval_Pause;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem stmi_Show;
		private ToolStripMenuItem stmi_Hide;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem exitToolStripMenuItem;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x80;
				return cp;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				TrayMenu.Visible = false;
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTrayIcon));
			this.TrayMenu = new System.Windows.Forms.NotifyIcon(this.components);
			this.TrayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.showAlarmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_Interval_Show = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Interval_Set = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_30 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_45 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_60 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Custom = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Interval_Start = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Interval_Stop = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Interval_Resume = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Interval_Pause = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.stmi_Show = new System.Windows.Forms.ToolStripMenuItem();
			this.stmi_Hide = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TrayContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// TrayMenu
			// 
			this.TrayMenu.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.TrayMenu.ContextMenuStrip = this.TrayContextMenu;
			this.TrayMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayMenu.Icon")));
			this.TrayMenu.Text = "RensaVio Enterprise 2013";
			this.TrayMenu.Visible = true;
			this.TrayMenu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayMenu_MouseDoubleClick);
			// 
			// TrayContextMenu
			// 
			this.TrayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showProgressToolStripMenuItem,
            this.toolStripMenuItem3,
            this.showAlarmsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.tsmi_Interval_Show,
            this.tsmi_Interval_Set,
            this.tsmi_Interval_Start,
            this.tsmi_Interval_Stop,
            this.tsmi_Interval_Resume,
            this.tsmi_Interval_Pause,
            this.toolStripMenuItem4,
            this.stmi_Show,
            this.stmi_Hide,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
			this.TrayContextMenu.Name = "TrayContextMenu";
			this.TrayContextMenu.Size = new System.Drawing.Size(153, 292);
			// 
			// showProgressToolStripMenuItem
			// 
			this.showProgressToolStripMenuItem.Name = "showProgressToolStripMenuItem";
			this.showProgressToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.showProgressToolStripMenuItem.Text = "Show Progress";
			this.showProgressToolStripMenuItem.Click += new System.EventHandler(this.showProgressToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
			// 
			// showAlarmsToolStripMenuItem
			// 
			this.showAlarmsToolStripMenuItem.Name = "showAlarmsToolStripMenuItem";
			this.showAlarmsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.showAlarmsToolStripMenuItem.Text = "Show Alarms";
			this.showAlarmsToolStripMenuItem.Click += new System.EventHandler(this.showAlarmsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
			// 
			// tsmi_Interval_Show
			// 
			this.tsmi_Interval_Show.Name = "tsmi_Interval_Show";
			this.tsmi_Interval_Show.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Show.Text = "Show Interval";
			this.tsmi_Interval_Show.Click += new System.EventHandler(this.tsmi_Interval_Show_Click);
			// 
			// tsmi_Interval_Set
			// 
			this.tsmi_Interval_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_30,
            this.tsmi_45,
            this.tsmi_60,
            this.tsmi_Custom});
			this.tsmi_Interval_Set.Name = "tsmi_Interval_Set";
			this.tsmi_Interval_Set.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Set.Text = "Set Interval";
			this.tsmi_Interval_Set.Visible = false;
			// 
			// tsmi_30
			// 
			this.tsmi_30.Name = "tsmi_30";
			this.tsmi_30.Size = new System.Drawing.Size(152, 22);
			this.tsmi_30.Tag = "30";
			this.tsmi_30.Text = "30 minutes";
			this.tsmi_30.Click += new System.EventHandler(this.tsmi_30_Click);
			// 
			// tsmi_45
			// 
			this.tsmi_45.Name = "tsmi_45";
			this.tsmi_45.Size = new System.Drawing.Size(152, 22);
			this.tsmi_45.Tag = "45";
			this.tsmi_45.Text = "45 minutes";
			this.tsmi_45.Click += new System.EventHandler(this.tsmi_45_Click);
			// 
			// tsmi_60
			// 
			this.tsmi_60.Name = "tsmi_60";
			this.tsmi_60.Size = new System.Drawing.Size(152, 22);
			this.tsmi_60.Tag = "60";
			this.tsmi_60.Text = "60 minutes";
			this.tsmi_60.Click += new System.EventHandler(this.tsmi_60_Click);
			// 
			// tsmi_Custom
			// 
			this.tsmi_Custom.Name = "tsmi_Custom";
			this.tsmi_Custom.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Custom.Text = "Custom";
			this.tsmi_Custom.Click += new System.EventHandler(this.tsmi_Custom_Click);
			// 
			// tsmi_Interval_Start
			// 
			this.tsmi_Interval_Start.Name = "tsmi_Interval_Start";
			this.tsmi_Interval_Start.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Start.Text = "Start";
			this.tsmi_Interval_Start.Click += new System.EventHandler(this.tsmi_Interval_Start_Click);
			// 
			// tsmi_Interval_Stop
			// 
			this.tsmi_Interval_Stop.Name = "tsmi_Interval_Stop";
			this.tsmi_Interval_Stop.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Stop.Text = "Stop";
			this.tsmi_Interval_Stop.Visible = false;
			this.tsmi_Interval_Stop.Click += new System.EventHandler(this.tsmi_Interval_Stop_Click);
			// 
			// tsmi_Interval_Resume
			// 
			this.tsmi_Interval_Resume.Name = "tsmi_Interval_Resume";
			this.tsmi_Interval_Resume.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Resume.Text = "Resume";
			this.tsmi_Interval_Resume.Visible = false;
			this.tsmi_Interval_Resume.Click += new System.EventHandler(this.tsmi_Interval_Resume_Click);
			// 
			// tsmi_Interval_Pause
			// 
			this.tsmi_Interval_Pause.Name = "tsmi_Interval_Pause";
			this.tsmi_Interval_Pause.Size = new System.Drawing.Size(152, 22);
			this.tsmi_Interval_Pause.Text = "Pause";
			this.tsmi_Interval_Pause.Visible = false;
			this.tsmi_Interval_Pause.Click += new System.EventHandler(this.tsmi_Interval_Pause_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 6);
			// 
			// stmi_Show
			// 
			this.stmi_Show.Name = "stmi_Show";
			this.stmi_Show.Size = new System.Drawing.Size(152, 22);
			this.stmi_Show.Text = "Show";
			this.stmi_Show.Visible = false;
			this.stmi_Show.Click += new System.EventHandler(this.stmi_Show_Click);
			// 
			// stmi_Hide
			// 
			this.stmi_Hide.Name = "stmi_Hide";
			this.stmi_Hide.Size = new System.Drawing.Size(152, 22);
			this.stmi_Hide.Text = "Hide";
			this.stmi_Hide.Click += new System.EventHandler(this.stmi_Hide_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// FormTrayIcon
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(110, 110);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(-20000, -20000);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTrayIcon";
			this.Opacity = 0D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormTrayIcon";
			this.Shown += new System.EventHandler(this.FormTrayIcon_Shown);
			this.TrayContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
