/*
 * Runs a hidden tray host for the application: it owns one FormMain and one FormNotify, forwards
 * tray menu clicks to FormMain, and keeps menu item visibility in step with FormMain's state.
 * FormMain's visibility decides whether a notification opens the popup or the video, and closing
 * FormMain closes this form. The Start, Stop, Pause and Resume items work as a small state machine
 * driven only by their own click handlers.
 */
using System;
using System.Windows.Forms;

namespace RensaVio.Forms
{
	public partial class FormTrayIcon : Form
	{
		/// <summary>
		/// Both forms are built during field initialisation, before the constructor runs, so their
		/// events can be wired right after InitializeComponent.
		/// </summary>
		FormMain                     main                = new FormMain();
		FormNotify                   TrayNotification    = new FormNotify();

		// INIT COMPONENTS
		public FormTrayIcon()
		{
			InitializeComponent();

			// COLOR TRANSPARENCY KEY
			TransparencyKey = BackColor;

			// FORM MAIN -> TRAY ICON
			TrayMenu.Icon = Properties.Resources.rensavio;

			// FORM MAIN OVERRIDE
			main.FormClosed += CloseX;
			main.VisibleChanged += VisibleChangedX;
			main.ShowNotification += ShowNotification;

			// TRAY NOTIFICATION
			TrayNotification.SkipPressed +=             TrayNotificationSkipPressed;
			TrayNotification.StandPressed +=            TrayNotificationStandPressed;
		}

		/*
		 *       FormMain Notification       
		 * */
		void ShowNotification(object sender, EventArgs e)
		{
			// While FormMain is hidden the user is alerted with the popup. If FormMain is already
			// on screen, the video is shown there directly.
			if ( !main.Visible )
				TrayNotification.Show();
			else
				main.ShowVideo();
		}

		/*
		 *       TrayNotification     
		 * */
		void TrayNotificationSkipPressed(object sender, EventArgs e)
		{ 
			main.Skip(false);
		}
		void TrayNotificationStandPressed(object sender, EventArgs e)
		{ 
			main.ShowVideo();
		}

		/*
		 *       FormMain     
		 * */
		void VisibleChangedX(object sender, EventArgs e)
		{
			// Runs on every visibility change of FormMain, including hides started inside
			// FormMain, so that exactly one of Show and Hide is offered.
			stmi_Hide.Visible = main.Visible;
			stmi_Show.Visible = !main.Visible;
		}
		void CloseX(object sender, EventArgs e)
		{
			Close();
		}

		/*
		 * 
		 *       VIS/SKJUL       
		 *     
		 * 
		 * */
		void _Show()
		{
		    main.Show();
		    main.Activate();
		    stmi_Hide.Visible = true;
		    stmi_Show.Visible = false;
		}
		void _Hide()
		{
			main.Hide();
		    stmi_Hide.Visible = false;
		    stmi_Show.Visible = true;
		}
		void ShowOrHide()
		{
		    // Toggles FormMain. Double-clicking the tray icon lands here.
		    ShowOrHideFormMain(!main.Visible );
		}
		void ShowOrHideFormMain(bool show)
		{
		    if (show)
		        _Show();
		    else
				_Hide();
		}
		/*
		 *       TASK BAR I-KON       
		 * ------------------------- */
		void FormTrayIcon_Shown(object sender, EventArgs e)
		{
			// This form is invisible itself, so its first Shown event is used to open FormMain at
			// startup.
			ShowOrHideFormMain( true );
		}


		/*
		 * 
		 *       CONTEXT MENY       
		 *       -> TRAY ICON 
		 * */
		void stmi_Hide_Click(object sender, EventArgs e)
		{
		    ShowOrHideFormMain(false);
		}
		void stmi_Show_Click(object sender, EventArgs e)
		{
		    ShowOrHideFormMain(true);
		}
		bool PreExit()
		{
		    // Only a Yes answer lets the exit go ahead. Closing the dialog any other way counts as
		    // No.
		    var confirmResult = MessageBox.Show(
		        String.Format("Are you sure you want to close the {0}?", Application.ProductName),
		        Application.ProductName,
		        MessageBoxButtons.YesNo,
		        MessageBoxIcon.Question);
		    if (confirmResult == DialogResult.Yes)
		        return true;
		    else
		        return false;
		}
		void tsmi_Interval_Stop_Click(object sender, EventArgs e)
		{
            // Stopping leaves only Start visible. Start then shows Stop and Pause, and Pause and
            // Resume swap with each other while Stop stays visible.
            main.IntervalPanel_Stop();
            tsmi_Interval_Stop.Visible = false;
            tsmi_Interval_Resume.Visible = false;
            tsmi_Interval_Pause.Visible = false;
            tsmi_Interval_Start.Visible = true;
		}
		void tsmi_Interval_Start_Click(object sender, EventArgs e)
		{
            main.IntervalPanel_Start();
            tsmi_Interval_Stop.Visible = true;
            tsmi_Interval_Resume.Visible = false;
            tsmi_Interval_Pause.Visible = true;
            tsmi_Interval_Start.Visible = false;
		}
		void tsmi_Interval_Resume_Click(object sender, EventArgs e)
		{
			main.IntervalPanel_Resume();
            tsmi_Interval_Resume.Visible = false;
            tsmi_Interval_Pause.Visible = true;        
		}
		void tsmi_Interval_Pause_Click(object sender, EventArgs e)
		{
			main.IntervalPanel_Pause();
            tsmi_Interval_Resume.Visible = true;
            tsmi_Interval_Pause.Visible = false;
		}
		void showAlarmsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			main.ShowAlarms();
		}
		void tsmi_Interval_Show_Click(object sender, EventArgs e)
		{
			main.ShowInterval();
		}
		void showProgressToolStripMenuItem_Click(object sender, EventArgs e)
		{
			main.ShowProgress();
		}
		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ( PreExit() )
				Close();
		}
		void TrayMenu_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ShowOrHide();
		}
		void tsmi_30_Click(object sender, EventArgs e)
		{
			// Passes the item's position in the submenu, not its Tag minutes: 30 gives 1, 45 gives
			// 2, 60 gives 3 and Custom gives 4.
			main.SetInterval( 1 );
		}
		void tsmi_45_Click(object sender, EventArgs e)
		{
			main.SetInterval( 2 );
		}
		void tsmi_60_Click(object sender, EventArgs e)
		{
			main.SetInterval( 3 );
		}
		void tsmi_Custom_Click(object sender, EventArgs e)
		{
			main.SetInterval( 4 );
		}
	}
}
