/*
 * Lets the user pick an interval of 30, 45 or 60 minutes, or a custom value from 1 to 60, then
 * runs a BAlarm with that number and shows its countdown on a circular progress bar. MouseUp
 * handlers route clicks to Start, Stop, Pause, Resume and the box selectors. Start, Stop, Pause
 * and Resume queue their control changes with BeginInvoke onto the panel's thread.
 * currentIntervalCB holds the selected box, whose Tag text becomes Alarm.Interval when Start runs.
 * A 500 ms timer polls the alarm's remaining time while it runs. When the alarm fires, the panel
 * resets its buttons and raises its own AlarmActivated event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using RensaVio.Alarm;
using RensaVio.Controls;

namespace RensaVio.Panels
{
	public class IntervalPanel : UserControl
	{
		/// <summary>
		/// The box whose Tag text supplies the interval on the next Start; it is read nowhere else.
		/// </summary>
		IntervalCheckBox currentIntervalCB;
		BAlarm Alarm = new BAlarm(true);

		private IContainer components;
		private Label lbSetInterval;
		private Label lbSelectAnInterval;
		private Label lbSelectAnIntervalInfo1;
		private Label lbSelectAnIntervalInfo2;
		private Label lbSelectAnIntervalInfo3;
		private SuperButton sbStart;
		private SuperButton sbStop;
		private SuperButton sbPause;
		private SuperButton sbResume;
		private IntervalCheckBox intervalCheckBox1;
		private CircularProgressBar circularProgressBar;
		private IntervalCheckBox intervalCheckBox2;
		private IntervalCheckBox intervalCheckBox3;
		private IntervalCheckBox intervalCheckBox4;
		private Timer timerUpdate;
		private Label lbSelectAnIntervalInfo4;
		private Label lbSelectAnIntervalInfo6;
		private Label lbSelectAnIntervalInfo5;
		private Label lbMinutes;
		private CUpDown cudMinutes;

		public IntervalPanel()
		{
			InitializeComponent();

			// Double buffering plus user paint keeps the panel from flickering while the progress
			// bar repaints twice a second.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

			// Fonts must be set before Rearrange: AutoSize labels size themselves from their font,
			// and every position below is chained from label and box Bottom/Right edges.
			InitFonts();
			// Subscribes to the alarm once per panel, so each firing of BAlarm reaches
			// XAlarmActivated exactly once.
			InitEvents();

			Rearrange();

			// Start reads currentIntervalCB without a null check, so a selection must exist before
			// the first Start.
			intervalCheckBox1.Checked = true;
			// Assigned directly rather than through SelectIntervalBox, which would hide the
			// minutes editor and run Rearrange a second time.
			currentIntervalCB = intervalCheckBox1;
		}

		private void InitEvents()
		{
			Alarm.AlarmActivated += XAlarmActivated;	
		}

		/// <summary>
		/// The stop work is only queued, so listeners of AlarmActivated can run before the buttons
		/// are reset. IntervalActive is left true after the alarm fires, while Stop sets it to
		/// false.
		/// </summary>
		private void XAlarmActivated(object sender, EventArgs e)
		{
			_Stop();
			
			ShowVideo();

			IntervalActive = true;
		}

		private void ShowVideo()
		{
			OnAlarmActivated(new EventArgs());
		}

		/// <summary>
		/// Raised synchronously from XAlarmActivated, on whichever thread BAlarm raised its own
		/// event.
		/// </summary>
		public event EventHandler<EventArgs> AlarmActivated;

		private void OnAlarmActivated(EventArgs e)
		{
			// Copied to a local so an unsubscribe between the null check and the call cannot leave
			// a null delegate.
			EventHandler<EventArgs> handler = AlarmActivated;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Labels use 16 pt and the interval boxes 21 pt, with a second 20 pt face for their Font2.
		/// Changing these sizes moves every control that Rearrange chains from their edges.
		/// </summary>
		private void InitFonts()
		{
			lbSetInterval.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);
			lbSelectAnInterval.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);

			lbSelectAnIntervalInfo1.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);
			lbSelectAnIntervalInfo2.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);
			lbSelectAnIntervalInfo3.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);

			lbSelectAnIntervalInfo4.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);
			lbSelectAnIntervalInfo5.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);
			lbSelectAnIntervalInfo6.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 16);

			intervalCheckBox1.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 21);
			intervalCheckBox2.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 21);
			intervalCheckBox3.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 21);
			intervalCheckBox4.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 21);

			intervalCheckBox1.Font2 = Utils.PrivateFont.GetSpecialFont("Gotham HTF Book", 20);
			intervalCheckBox2.Font2 = Utils.PrivateFont.GetSpecialFont("Gotham HTF Book", 20);
			intervalCheckBox3.Font2 = Utils.PrivateFont.GetSpecialFont("Gotham HTF Book", 20);
			intervalCheckBox4.Font2 = Utils.PrivateFont.GetSpecialFont("Gotham HTF Book", 20);
			
			circularProgressBar.Font = Utils.PrivateFont.GetSpecialFont("Bebas Neue", 20);
			lbMinutes.Font = Utils.PrivateFont.GetSpecialFont("Gotham HTF Book", 10);
		}

		/// <summary>
		/// Replaces the designer positions. For example, lbSelectAnInterval sits at x 300, so the
		/// progress bar lands at x 360. The info lines overlap by 5 px each through Bottom - 5.
		/// Info1–3 share space with the progress bar, which is why SetVis shows only one of them at
		/// a time.
		/// </summary>
		public void Rearrange()
		{
			lbSetInterval.Location = new Point(30, 27);

			lbSelectAnInterval.Location = new Point(300, lbSetInterval.Top);

			
			circularProgressBar.Location = new Point(lbSelectAnInterval.Left + 60, lbSelectAnInterval.Bottom + 20);

			lbSelectAnIntervalInfo1.Location = new Point(lbSelectAnInterval.Left, lbSelectAnInterval.Bottom + 10);
			lbSelectAnIntervalInfo2.Location = new Point(lbSelectAnInterval.Left, lbSelectAnIntervalInfo1.Bottom - 5);
			lbSelectAnIntervalInfo3.Location = new Point(lbSelectAnInterval.Left, lbSelectAnIntervalInfo2.Bottom - 5);

			lbSelectAnIntervalInfo4.Location = new Point(lbSelectAnInterval.Left, circularProgressBar.Bottom +20);
			lbSelectAnIntervalInfo5.Location = new Point(lbSelectAnInterval.Left, lbSelectAnIntervalInfo4.Bottom - 5);
			lbSelectAnIntervalInfo6.Location = new Point(lbSelectAnInterval.Left, lbSelectAnIntervalInfo5.Bottom - 5);


			// Shifted 13 px left of the heading, so with the heading at x 30 the boxes start at x
			// 17 and stack edge to edge.
			intervalCheckBox1.Location = new Point(lbSetInterval.Left - 13, lbSetInterval.Bottom);
			intervalCheckBox2.Location = new Point(intervalCheckBox1.Left, intervalCheckBox1.Bottom);
			intervalCheckBox3.Location = new Point(intervalCheckBox2.Left, intervalCheckBox2.Bottom);
			intervalCheckBox4.Location = new Point(intervalCheckBox3.Left,intervalCheckBox3.Bottom);

			// Centres the up-down on the custom box: with heights 61 and 36 the offset is (61 -
			// 36) / 2 = 12.
			cudMinutes.Location = new Point(intervalCheckBox4.Right + 5, intervalCheckBox4.Top + (intervalCheckBox4.Height - cudMinutes.Height) / 2);
			lbMinutes.Location = new Point(cudMinutes.Right + 2, cudMinutes.Top + (cudMinutes.Height - lbMinutes.Height) / 2);


			Point topLeft = new Point(lbSetInterval.Left, intervalCheckBox4.Bottom + 10);

			sbStart.Location = topLeft;
			sbStop.Location = new Point(sbStart.Left, sbStart.Bottom + 5);
			
			// Start, Pause and Resume share one spot; visibility toggles decide which one shows.
			sbPause.Location = topLeft;
			sbResume.Location = topLeft;
		}

		/// <summary>
		/// Set to true by Start and by the alarm firing, and set to false only by Stop's queued
		/// work.
		/// </summary>
		public bool IntervalActive { get; private set; }

		public void Start()
		{
			// BeginInvoke returns at once, so IntervalActive and the alarm are not yet set when
			// Start returns, and it throws if the panel has no window handle yet.
			this.BeginInvoke((MethodInvoker)( () =>
			{
				IntervalActive = true;
				int minutes = 2;

				sbStart.Visible = false;
				sbStop.Visible = true;

				sbResume.Visible = false;
				sbPause.Visible = true;

				cudMinutes.Visible = false;
				lbMinutes.Visible = false;

				// Compared by reference. Only the custom box gets its Tag refreshed, on every
				// Start, so a caption edited after one run takes effect on the next.
				if (currentIntervalCB.Equals(intervalCheckBox4))
				{
					currentIntervalCB.Tag = cudMinutes.Caption; 
				}


				// The custom box's Tag is replaced just above with the up-down caption, so all
				// four boxes parse the same way; the up-down is limited to 1–60 by its designer
				// settings.
				int.TryParse(currentIntervalCB.Tag.ToString(), out minutes);

				// For box 2 the Tag "45" parses to 45. Text that does not parse makes TryParse
				// leave 0 in minutes, and that 0 is what gets assigned.
				Alarm.Interval = minutes;
				Alarm.Start();

				// Called before the timer starts, so the caption shows the new countdown at once
				// instead of after the first 500 ms tick.
				UpdCirc();

				timerUpdate.Start();

				SetVis(true);
			}
			));  
		}

		/// <summary>
		/// Running (true) shows the progress bar and the lines below it. Idle (false) shows the
		/// three instruction lines that occupy the same area.
		/// </summary>
		private void SetVis(bool vis)
		{
			circularProgressBar.Visible = vis;
			lbSelectAnIntervalInfo1.Visible = !vis;
			lbSelectAnIntervalInfo2.Visible = !vis;
			lbSelectAnIntervalInfo3.Visible = !vis;

			lbSelectAnIntervalInfo4.Visible = vis;
			lbSelectAnIntervalInfo5.Visible = vis;
			lbSelectAnIntervalInfo6.Visible = vis;
		}


		/// <summary>
		/// Errors from reading the alarm are passed to Notifier.DebugError and not rethrown, so a
		/// failing read on one tick does not stop later ticks.
		/// </summary>
		private void UpdCirc()
		{ 
			if(Alarm == null) return;

			try
			{
				var Info = Alarm.RemainingTimeAndPercent;
				if (Info == null) return;

				// Only the minutes and seconds components are formatted; any hours part is
				// dropped. For example, 12 min 5 s remaining gives "12:05".
				circularProgressBar.Caption = string.Format("{0:00}:{1:00}", Info.RemainingTime.Minutes, Info.RemainingTime.Seconds);
				// Set before Invalidate, so the repaint draws the caption and the arc together.
				circularProgressBar.Percent = Info.Percent;
				circularProgressBar.Invalidate();
			}
			catch (Exception error)
			{
				Notifier.DebugError(error);
			}
		}

		public void Stop()
		{
			// The check runs on the calling thread before queuing, unlike Pause and Resume, which
			// check inside the queued work.
			if (!Alarm.IsActive) return;

			this.BeginInvoke((MethodInvoker)(() =>
			  {
				  IntervalActive = false;
				  SetVis(false);

				  sbStart.Visible = true;

				  sbResume.Visible = false;
				  sbPause.Visible = false;

				  UpdCirc();

				  timerUpdate.Stop();

				  // The alarm is stopped only after UpdCirc has read it, whereas _Stop stops the
				  // alarm first.
				  Alarm.Stop();
			  }
		   )); 
		}

		/// <summary>
		/// Called from the alarm event, it resets the buttons and the countdown but leaves
		/// IntervalActive unchanged.
		/// </summary>
		private void _Stop()
		{
			// Queued so the control updates run on the thread that owns the panel, whatever thread
			// raised the alarm event.
			var m = new MethodInvoker(()=>
			{
				// The timer is stopped first so that no tick can refresh the caption between the
				// alarm stopping and the final UpdCirc.
				timerUpdate.Stop();
				Alarm.Stop();

				SetVis(false);

				sbStart.Visible = true;

				sbResume.Visible = false;
				sbPause.Visible = false;

				UpdCirc();
			});
			
			// BeginInvoke can throw if the panel's handle is gone. The exception is swallowed, and
			// the timer is then stopped directly so it halts even when the queued work never runs.
			try
			{  
				BeginInvoke(m);
			}
			catch (Exception)
			{
				
			}
			try
			{  
				timerUpdate.Stop();
			}
			catch (Exception)
			{
				
			}
		}

		/// <summary>
		/// Restarts polling and shows Pause again in the shared spot; it does nothing if the alarm
		/// is not active when the queued work runs.
		/// </summary>
		public void Resume()
		{
			this.BeginInvoke((MethodInvoker)(() =>
			{
				if (!Alarm.IsActive) return;

				timerUpdate.Start();

				sbStart.Visible = false;
				sbStop.Visible = true;

				sbResume.Visible = false;
				sbPause.Visible = true;
				Alarm.Resume();
			}
		)); 
		}

		/// <summary>
		/// Stopping the timer freezes the caption at the paused remaining time until Resume
		/// restarts polling.
		/// </summary>
		public void Pause()
		{
			this.BeginInvoke((MethodInvoker)(() =>
			{
				if (!Alarm.IsActive) return;

				Alarm.Pause();

				sbStart.Visible = false;
				sbStop.Visible = true;

				sbResume.Visible = true;
				sbPause.Visible = false;

				timerUpdate.Stop();
			}
		)); 
		}

		private void sbStart_MouseUp(object sender, MouseEventArgs e)
		{
			// Acts only when the button is released inside its bounds, so dragging off cancels the
			// click.
			if (sbStart.ClientRectangle.Contains(e.Location))
			{
				Start();
			}
		}

		private void sbStop_MouseUp(object sender, MouseEventArgs e)
		{
			if (sbStop.ClientRectangle.Contains(e.Location))
			{
				Stop();
			}
		}

		private void sbPause_MouseUp(object sender, MouseEventArgs e)
		{
			if (sbPause.ClientRectangle.Contains(e.Location))
			{
				Pause();
			}
		}

		private void sbResume_MouseUp(object sender, MouseEventArgs e)
		{
			if (sbResume.ClientRectangle.Contains(e.Location))
			{
				Resume();
			}
		}

		private void IntervalPanel_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible) return;

				// Positions are recomputed whenever the panel is shown, because label sizes may
				// have changed since the last layout.
				Rearrange();
		}

		private void intervalCheckBox1_MouseUp(object sender, MouseEventArgs e)
		{
			if (intervalCheckBox1.ClientRectangle.Contains(e.Location))
			{
				SelectIntervalBox(intervalCheckBox1);
			}
		}

		private void intervalCheckBox2_MouseUp(object sender, MouseEventArgs e)
		{
			if (intervalCheckBox2.ClientRectangle.Contains(e.Location))
			{
				SelectIntervalBox(intervalCheckBox2);
			}
		}

		private void intervalCheckBox3_MouseUp(object sender, MouseEventArgs e)
		{
			if (intervalCheckBox3.ClientRectangle.Contains(e.Location))
			{
				SelectIntervalBox(intervalCheckBox3);
			}
		}

		private void intervalCheckBox4_MouseUp(object sender, MouseEventArgs e)
		{
			// The custom box goes through Custom, which also shows the minutes editor, unlike the
			// other three boxes.
			if (intervalCheckBox4.ClientRectangle.Contains(e.Location))
			{
				Custom();
			}
		}

		/// <summary>
		/// Indices outside 1–4 are ignored. With index 4, Start still copies the hidden editor's
		/// caption, so the designer default of "10" is used unless it was edited earlier.
		/// </summary>
		public void SetInterval(int index)
		{
			switch (index)
			{
				case 1:
					{
						intervalCheckBox1.Checked = true;
						SelectIntervalBox(intervalCheckBox1);
						break;
					}

				case 2:
					{
						intervalCheckBox2.Checked = true;
						SelectIntervalBox(intervalCheckBox2);
						break;
					}
				case 3:
					{
						intervalCheckBox3.Checked = true;
						SelectIntervalBox(intervalCheckBox3);
						break;
					}
				case 4:
					{
						// Goes through SelectIntervalBox rather than Custom, so the minutes editor stays
						// hidden.
						intervalCheckBox4.Checked = true;
						SelectIntervalBox(intervalCheckBox4);
						break;
					}
				default: break;
			}
		}

		/// <summary>
		/// Also hides the custom minutes editor, since only the custom box shows it.
		/// </summary>
		private void SelectIntervalBox(IntervalCheckBox cb)
		{
			cudMinutes.Visible = false;
			lbMinutes.Visible = false;

			// currentIntervalCB is read only in Start, so changing it mid-run does not affect the
			// running alarm.
			currentIntervalCB = cb;
			Rearrange();
		}

		private void Custom()
		{
			// While running, the custom minutes cannot be edited and the selection is left
			// unchanged.
			if (Alarm.IsActive)
			{
				cudMinutes.Visible = false;
				lbMinutes.Visible = false;
				return;
			}

			cudMinutes.Visible = true;
			lbMinutes.Visible = true;

			currentIntervalCB = intervalCheckBox4;
			Rearrange();
		}

		/// <summary>
		/// The timer ticks every 500 ms, so the caption trails the real remaining time by at most
		/// about half a second.
		/// </summary>
		private void timerUpdate_Tick(object sender, EventArgs e)
		{
			UpdCirc();
		}

		/// <summary>
		/// components owns timerUpdate, which was created with it, so disposing components also
		/// disposes the timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every child control; Rearrange later overrides the positions set here. The
		/// progress bar, the lower info lines, Pause, Resume and the minutes editor start hidden.
		/// Each button and interval box gets its MouseUp handler wired here, and the timer gets its
		/// 500 ms Tick handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(IntervalPanel));
			this.lbSetInterval = new Label();
			this.lbSelectAnInterval = new Label();
			this.lbSelectAnIntervalInfo1 = new Label();
			this.lbSelectAnIntervalInfo2 = new Label();
			this.lbSelectAnIntervalInfo3 = new Label();
			this.timerUpdate = new Timer(this.components);
			this.lbSelectAnIntervalInfo4 = new Label();
			this.lbSelectAnIntervalInfo6 = new Label();
			this.lbSelectAnIntervalInfo5 = new Label();
			this.lbMinutes = new Label();
			this.cudMinutes = new CUpDown();
			this.sbStart = new SuperButton();
			this.intervalCheckBox4 = new IntervalCheckBox();
			this.intervalCheckBox3 = new IntervalCheckBox();
			this.intervalCheckBox2 = new IntervalCheckBox();
			this.circularProgressBar = new CircularProgressBar();
			this.intervalCheckBox1 = new IntervalCheckBox();
			this.sbResume = new SuperButton();
			this.sbPause = new SuperButton();
			this.sbStop = new SuperButton();
			this.SuspendLayout();
			// 
			// lbSetInterval
			// 
			this.lbSetInterval.AutoSize = true;
			this.lbSetInterval.BackColor = Color.Transparent;
			this.lbSetInterval.ForeColor = Color.FromArgb(179, 179, 179);
			this.lbSetInterval.Location = new Point(40, 27);
			this.lbSetInterval.Name = "lbSetInterval";
			this.lbSetInterval.Size = new Size(61, 13);
			this.lbSetInterval.TabIndex = 0;
			this.lbSetInterval.Text = "Set Interval";
			// 
			// lbSelectAnInterval
			// 
			this.lbSelectAnInterval.AutoSize = true;
			this.lbSelectAnInterval.BackColor = Color.Transparent;
			this.lbSelectAnInterval.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnInterval.Location = new Point(355, 27);
			this.lbSelectAnInterval.Name = "lbSelectAnInterval";
			this.lbSelectAnInterval.Size = new Size(91, 13);
			this.lbSelectAnInterval.TabIndex = 1;
			this.lbSelectAnInterval.Text = "Select An Interval";
			// 
			// lbSelectAnIntervalInfo1
			// 
			this.lbSelectAnIntervalInfo1.AutoSize = true;
			this.lbSelectAnIntervalInfo1.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo1.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo1.Location = new Point(355, 60);
			this.lbSelectAnIntervalInfo1.Name = "lbSelectAnIntervalInfo1";
			this.lbSelectAnIntervalInfo1.Size = new Size(116, 13);
			this.lbSelectAnIntervalInfo1.TabIndex = 2;
			this.lbSelectAnIntervalInfo1.Text = "You will be notified and";
			// 
			// lbSelectAnIntervalInfo2
			// 
			this.lbSelectAnIntervalInfo2.AutoSize = true;
			this.lbSelectAnIntervalInfo2.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo2.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo2.Location = new Point(355, 81);
			this.lbSelectAnIntervalInfo2.Name = "lbSelectAnIntervalInfo2";
			this.lbSelectAnIntervalInfo2.Size = new Size(124, 13);
			this.lbSelectAnIntervalInfo2.TabIndex = 3;
			this.lbSelectAnIntervalInfo2.Text = "provided an excercice to";
			// 
			// lbSelectAnIntervalInfo3
			// 
			this.lbSelectAnIntervalInfo3.AutoSize = true;
			this.lbSelectAnIntervalInfo3.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo3.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo3.Location = new Point(355, 101);
			this.lbSelectAnIntervalInfo3.Name = "lbSelectAnIntervalInfo3";
			this.lbSelectAnIntervalInfo3.Size = new Size(137, 13);
			this.lbSelectAnIntervalInfo3.TabIndex = 4;
			this.lbSelectAnIntervalInfo3.Text = "do once the interval expires";
			// 
			// timerUpdate
			// 
			this.timerUpdate.Interval = 500;
			this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
			// 
			// lbSelectAnIntervalInfo4
			// 
			this.lbSelectAnIntervalInfo4.AutoSize = true;
			this.lbSelectAnIntervalInfo4.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo4.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo4.Location = new Point(434, 232);
			this.lbSelectAnIntervalInfo4.Name = "lbSelectAnIntervalInfo4";
			this.lbSelectAnIntervalInfo4.Size = new Size(165, 13);
			this.lbSelectAnIntervalInfo4.TabIndex = 13;
			this.lbSelectAnIntervalInfo4.Text = "Once the timer completes a video\r\n";
			this.lbSelectAnIntervalInfo4.Visible = false;
			// 
			// lbSelectAnIntervalInfo6
			// 
			this.lbSelectAnIntervalInfo6.AutoSize = true;
			this.lbSelectAnIntervalInfo6.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo6.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo6.Location = new Point(434, 273);
			this.lbSelectAnIntervalInfo6.Name = "lbSelectAnIntervalInfo6";
			this.lbSelectAnIntervalInfo6.Size = new Size(164, 13);
			this.lbSelectAnIntervalInfo6.TabIndex = 15;
			this.lbSelectAnIntervalInfo6.Text = "active during your standing break";
			this.lbSelectAnIntervalInfo6.Visible = false;
			// 
			// lbSelectAnIntervalInfo5
			// 
			this.lbSelectAnIntervalInfo5.AutoSize = true;
			this.lbSelectAnIntervalInfo5.BackColor = Color.Transparent;
			this.lbSelectAnIntervalInfo5.ForeColor = Color.FromArgb(181, 179, 179);
			this.lbSelectAnIntervalInfo5.Location = new Point(434, 253);
			this.lbSelectAnIntervalInfo5.Name = "lbSelectAnIntervalInfo5";
			this.lbSelectAnIntervalInfo5.Size = new Size(162, 13);
			this.lbSelectAnIntervalInfo5.TabIndex = 14;
			this.lbSelectAnIntervalInfo5.Text = "exercise will play to help you stay";
			this.lbSelectAnIntervalInfo5.Visible = false;
			// 
			// lbMinutes
			// 
			this.lbMinutes.AutoSize = true;
			this.lbMinutes.BackColor = Color.Transparent;
			this.lbMinutes.Font = new Font("Century", 14.25F);
			this.lbMinutes.ForeColor = Color.FromArgb(147, 147, 147);
			this.lbMinutes.Location = new Point(240, 133);
			this.lbMinutes.Name = "lbMinutes";
			this.lbMinutes.Size = new Size(83, 23);
			this.lbMinutes.TabIndex = 17;
			this.lbMinutes.Text = "minutes";
			this.lbMinutes.Visible = false;
			// 
			// cudMinutes
			// 
			this.cudMinutes.BackColor = Color.Transparent;
			this.cudMinutes.BackgroundImage = ((Image)(resources.GetObject("cudMinutes.BackgroundImage")));
			this.cudMinutes.BackgroundImageLayout = ImageLayout.Center;
			this.cudMinutes.Caption = "10";
			this.cudMinutes.ChangeValues = new string[] { "PM", "AM" };
			this.cudMinutes.GoNextIfMaxSymbolsReached = false;
			this.cudMinutes.Index = 0;
			this.cudMinutes.IsDigital = true;
			this.cudMinutes.Location = new Point(326, 244);
			this.cudMinutes.MaxNumber = 60L;
			this.cudMinutes.MaxSymbols = 2;
			this.cudMinutes.MinNumber = 1L;
			this.cudMinutes.Name = "cudMinutes";
			this.cudMinutes.ReadOnly = false;
			this.cudMinutes.Size = new Size(60, 36);
			this.cudMinutes.TabIndex = 4;
			this.cudMinutes.UseIndex = false;
			this.cudMinutes.UseMaxNumber = true;
			this.cudMinutes.UseMaxSymbols = true;
			this.cudMinutes.UseMinNumber = true;
			this.cudMinutes.UseTimeMode = false;
			this.cudMinutes.Visible = false;
			// 
			// sbStart
			// 
			this.sbStart.BackColor_Clicked = Color.FromArgb(90, 180, 255);
			this.sbStart.BackColor_Disabled = Color.Gainsboro;
			this.sbStart.BackColor_Focused = Color.FromArgb(100, 170, 245);
			this.sbStart.BackColor_Normal = Color.FromArgb(116, 165, 226);
			this.sbStart.BackColor_Over = Color.FromArgb(100, 170, 245);
			this.sbStart.BorderColor_Disabled = Color.Gainsboro;
			this.sbStart.BorderColor_Focused = Color.FromArgb(50, 180, 255);
			this.sbStart.BorderColor_Normal = Color.FromArgb(93, 140, 195);
			this.sbStart.BorderColor_Over = Color.FromArgb(93, 140, 195);
			this.sbStart.BorderColor_Pressed = Color.FromArgb(93, 140, 195);
			this.sbStart.Borders = Utils.SpecialDraw.Borders.All;
			this.sbStart.BorderWidth = 1F;
			this.sbStart.BringToFrontWhenClicked = false;
			this.sbStart.Clicked = false;
			this.sbStart.ColorPercentArray = new int[] { 50, 10 };
			this.sbStart.ColorPositionArray = new float[] { 0F, 1F };
			this.sbStart.CornerRadius = 1;
			this.sbStart.DisableAnotherWhenClicked = false;
			this.sbStart.DoNotUseBackColors = true;
			this.sbStart.DoNotUseText = true;
			this.sbStart.FocusWhenMouseOver = false;
			this.sbStart.Font = new Font("Arial", 14F);
			this.sbStart.Font_Normal = new Font("Arial", 14F);
			this.sbStart.FontColor_Normal = Color.White;
			this.sbStart.ForeColor = Color.White;
			this.sbStart.GradientColor_Bottom = Color.Black;
			this.sbStart.GradientColor_Top = Color.White;
			this.sbStart.Icon_Clicked = null;
			this.sbStart.Icon_Disabled = null;
			this.sbStart.Icon_Focused = null;
			this.sbStart.Icon_Normal = null;
			this.sbStart.Icon_Over = null;
			this.sbStart.IconOffsetY = 2;
			this.sbStart.Image_Clicked = ((Image)(resources.GetObject("sbStart.Image_Clicked")));
			this.sbStart.Image_Disabled = ((Image)(resources.GetObject("sbStart.Image_Disabled")));
			this.sbStart.Image_Focused = ((Image)(resources.GetObject("sbStart.Image_Focused")));
			this.sbStart.Image_Normal = ((Image)(resources.GetObject("sbStart.Image_Normal")));
			this.sbStart.Image_Over = ((Image)(resources.GetObject("sbStart.Image_Over")));
			this.sbStart.ImageLayout = ImageLayout.Center;
			this.sbStart.InvertGradWhenFocused = false;
			this.sbStart.InvertGradWhenOver = true;
			this.sbStart.Location = new Point(34, 209);
			this.sbStart.Margin = new Padding(4, 5, 4, 5);
			this.sbStart.Mode = SuperButton._Mode.Normal;
			this.sbStart.Name = "sbStart";
			this.sbStart.RemainClicked = false;
			this.sbStart.RoundedCorners = Utils.SpecialDraw.Corners.None;
			this.sbStart.Size = new Size(199, 40);
			this.sbStart.SmoothingMode = SmoothingMode.AntiAlias;
			this.sbStart.TabIndex = 5;
			this.sbStart.Text_Clicked = "Start";
			this.sbStart.Text_Disabled = "Start";
			this.sbStart.Text_Focused = "Start";
			this.sbStart.Text_Normal = "Start";
			this.sbStart.Text_Over = "Start";
			this.sbStart.TextAlign = ContentAlignment.MiddleCenter;
			this.sbStart.TextOffsetY = 2;
			this.sbStart.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.sbStart.UseGradient = true;
			this.sbStart.MouseUp += new MouseEventHandler(this.sbStart_MouseUp);
			// 
			// intervalCheckBox4
			// 
			this.intervalCheckBox4.BackColor = Color.Transparent;
			this.intervalCheckBox4.Caption = "Custom";
			this.intervalCheckBox4.Caption2 = "";
			this.intervalCheckBox4.Checked = false;
			this.intervalCheckBox4.Font = new Font("Century", 14.25F);
			this.intervalCheckBox4.Font2 = new Font("Bookman Old Style", 14.25F);
			this.intervalCheckBox4.ForeColor = Color.FromArgb(147, 147, 147);
			this.intervalCheckBox4.ImageClicked = ((Image)(resources.GetObject("intervalCheckBox4.ImageClicked")));
			this.intervalCheckBox4.ImageDisabled = null;
			this.intervalCheckBox4.ImageNormal = null;
			this.intervalCheckBox4.ImageOver = ((Image)(resources.GetObject("intervalCheckBox4.ImageOver")));
			this.intervalCheckBox4.Location = new Point(21, 157);
			this.intervalCheckBox4.Mode = IntervalCheckBox._Mode.Normal;
			this.intervalCheckBox4.Name = "intervalCheckBox4";
			this.intervalCheckBox4.OffsetY = 4;
			this.intervalCheckBox4.RadioBtn = true;
			this.intervalCheckBox4.Size = new Size(221, 61);
			this.intervalCheckBox4.SmoothingMode = SmoothingMode.AntiAlias;
			this.intervalCheckBox4.TabIndex = 3;
			this.intervalCheckBox4.Tag = "1";
			this.intervalCheckBox4.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.intervalCheckBox4.MouseUp += new MouseEventHandler(this.intervalCheckBox4_MouseUp);
			// 
			// intervalCheckBox3
			// 
			this.intervalCheckBox3.BackColor = Color.Transparent;
			this.intervalCheckBox3.Caption = "60";
			this.intervalCheckBox3.Caption2 = "minutes";
			this.intervalCheckBox3.Checked = false;
			this.intervalCheckBox3.Font = new Font("Century", 14.25F);
			this.intervalCheckBox3.Font2 = new Font("Bookman Old Style", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.intervalCheckBox3.ForeColor = Color.FromArgb(147, 147, 147);
			this.intervalCheckBox3.ImageClicked = ((Image)(resources.GetObject("intervalCheckBox3.ImageClicked")));
			this.intervalCheckBox3.ImageDisabled = null;
			this.intervalCheckBox3.ImageNormal = null;
			this.intervalCheckBox3.ImageOver = ((Image)(resources.GetObject("intervalCheckBox3.ImageOver")));
			this.intervalCheckBox3.Location = new Point(21, 123);
			this.intervalCheckBox3.Mode = IntervalCheckBox._Mode.Normal;
			this.intervalCheckBox3.Name = "intervalCheckBox3";
			this.intervalCheckBox3.OffsetY = 4;
			this.intervalCheckBox3.RadioBtn = true;
			this.intervalCheckBox3.Size = new Size(221, 61);
			this.intervalCheckBox3.SmoothingMode = SmoothingMode.AntiAlias;
			this.intervalCheckBox3.TabIndex = 2;
			this.intervalCheckBox3.Tag = "60";
			this.intervalCheckBox3.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.intervalCheckBox3.MouseUp += new MouseEventHandler(this.intervalCheckBox3_MouseUp);
			// 
			// intervalCheckBox2
			// 
			this.intervalCheckBox2.BackColor = Color.Transparent;
			this.intervalCheckBox2.Caption = "45";
			this.intervalCheckBox2.Caption2 = "minutes";
			this.intervalCheckBox2.Checked = false;
			this.intervalCheckBox2.Font = new Font("Century", 14.25F);
			this.intervalCheckBox2.Font2 = new Font("Bookman Old Style", 14.25F);
			this.intervalCheckBox2.ForeColor = Color.FromArgb(147, 147, 147);
			this.intervalCheckBox2.ImageClicked = ((Image)(resources.GetObject("intervalCheckBox2.ImageClicked")));
			this.intervalCheckBox2.ImageDisabled = null;
			this.intervalCheckBox2.ImageNormal = null;
			this.intervalCheckBox2.ImageOver = ((Image)(resources.GetObject("intervalCheckBox2.ImageOver")));
			this.intervalCheckBox2.Location = new Point(21, 81);
			this.intervalCheckBox2.Mode = IntervalCheckBox._Mode.Normal;
			this.intervalCheckBox2.Name = "intervalCheckBox2";
			this.intervalCheckBox2.OffsetY = 4;
			this.intervalCheckBox2.RadioBtn = true;
			this.intervalCheckBox2.Size = new Size(221, 61);
			this.intervalCheckBox2.SmoothingMode = SmoothingMode.AntiAlias;
			this.intervalCheckBox2.TabIndex = 1;
			this.intervalCheckBox2.Tag = "45";
			this.intervalCheckBox2.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.intervalCheckBox2.MouseUp += new MouseEventHandler(this.intervalCheckBox2_MouseUp);
			// 
			// circularProgressBar
			// 
			this.circularProgressBar.BackColor = Color.Transparent;
			this.circularProgressBar.BackgroundImageLayout = ImageLayout.Center;
			this.circularProgressBar.BarBackColor = Color.LightBlue;
			this.circularProgressBar.BarColor = Color.DodgerBlue;
			this.circularProgressBar.BarWidth = 15;
			this.circularProgressBar.Caption = "15:00";
			this.circularProgressBar.CW = false;
			this.circularProgressBar.FHeight = 26;
			this.circularProgressBar.FontXOffset = 0;
			this.circularProgressBar.FontYOffset = 0;
			this.circularProgressBar.ForeColorOutline = Color.Azure;
			this.circularProgressBar.FWidth = 46;
			this.circularProgressBar.Location = new Point(388, 54);
			this.circularProgressBar.Name = "circularProgressBar";
			this.circularProgressBar.OutlineWidth = 4;
			this.circularProgressBar.Percent = 37D;
			this.circularProgressBar.Size = new Size(130, 130);
			this.circularProgressBar.SmoothingMode = SmoothingMode.AntiAlias;
			this.circularProgressBar.StartAngle = -90F;
			this.circularProgressBar.TabIndex = 10;
			this.circularProgressBar.TabStop = false;
			this.circularProgressBar.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.circularProgressBar.Visible = false;
			// 
			// intervalCheckBox1
			// 
			this.intervalCheckBox1.BackColor = Color.Transparent;
			this.intervalCheckBox1.Caption = "30";
			this.intervalCheckBox1.Caption2 = "minutes";
			this.intervalCheckBox1.Checked = false;
			this.intervalCheckBox1.Font = new Font("Gotham Book", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.intervalCheckBox1.Font2 = new Font("Gotham Book", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.intervalCheckBox1.ForeColor = Color.FromArgb(147, 147, 147);
			this.intervalCheckBox1.ImageClicked = ((Image)(resources.GetObject("intervalCheckBox1.ImageClicked")));
			this.intervalCheckBox1.ImageDisabled = null;
			this.intervalCheckBox1.ImageNormal = null;
			this.intervalCheckBox1.ImageOver = ((Image)(resources.GetObject("intervalCheckBox1.ImageOver")));
			this.intervalCheckBox1.Location = new Point(21, 43);
			this.intervalCheckBox1.Mode = IntervalCheckBox._Mode.Normal;
			this.intervalCheckBox1.Name = "intervalCheckBox1";
			this.intervalCheckBox1.OffsetY = 4;
			this.intervalCheckBox1.RadioBtn = true;
			this.intervalCheckBox1.Size = new Size(221, 61);
			this.intervalCheckBox1.SmoothingMode = SmoothingMode.AntiAlias;
			this.intervalCheckBox1.TabIndex = 0;
			this.intervalCheckBox1.Tag = "30";
			this.intervalCheckBox1.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.intervalCheckBox1.MouseUp += new MouseEventHandler(this.intervalCheckBox1_MouseUp);
			// 
			// sbResume
			// 
			this.sbResume.BackColor_Clicked = Color.FromArgb(170, 51, 223);
			this.sbResume.BackColor_Disabled = Color.Gainsboro;
			this.sbResume.BackColor_Focused = Color.FromArgb(150, 51, 223);
			this.sbResume.BackColor_Normal = Color.FromArgb(120, 51, 223);
			this.sbResume.BackColor_Over = Color.FromArgb(150, 51, 223);
			this.sbResume.BorderColor_Disabled = Color.Gainsboro;
			this.sbResume.BorderColor_Focused = Color.FromArgb(130, 21, 235);
			this.sbResume.BorderColor_Normal = Color.FromArgb(120, 51, 222);
			this.sbResume.BorderColor_Over = Color.FromArgb(120, 51, 222);
			this.sbResume.BorderColor_Pressed = Color.FromArgb(120, 51, 222);
			this.sbResume.Borders = Utils.SpecialDraw.Borders.All;
			this.sbResume.BorderWidth = 1F;
			this.sbResume.BringToFrontWhenClicked = false;
			this.sbResume.Clicked = false;
			this.sbResume.ColorPercentArray = new int[] { 50, 10 };
			this.sbResume.ColorPositionArray = new float[] { 0F, 1F };
			this.sbResume.CornerRadius = 1;
			this.sbResume.DisableAnotherWhenClicked = false;
			this.sbResume.DoNotUseBackColors = true;
			this.sbResume.DoNotUseText = true;
			this.sbResume.FocusWhenMouseOver = false;
			this.sbResume.Font = new Font("Arial", 14F);
			this.sbResume.Font_Normal = new Font("Arial", 14F);
			this.sbResume.FontColor_Normal = Color.White;
			this.sbResume.ForeColor = Color.White;
			this.sbResume.GradientColor_Bottom = Color.Black;
			this.sbResume.GradientColor_Top = Color.White;
			this.sbResume.Icon_Clicked = null;
			this.sbResume.Icon_Disabled = null;
			this.sbResume.Icon_Focused = null;
			this.sbResume.Icon_Normal = null;
			this.sbResume.Icon_Over = null;
			this.sbResume.IconOffsetY = 2;
			this.sbResume.Image_Clicked = ((Image)(resources.GetObject("sbResume.Image_Clicked")));
			this.sbResume.Image_Disabled = ((Image)(resources.GetObject("sbResume.Image_Disabled")));
			this.sbResume.Image_Focused = ((Image)(resources.GetObject("sbResume.Image_Focused")));
			this.sbResume.Image_Normal = ((Image)(resources.GetObject("sbResume.Image_Normal")));
			this.sbResume.Image_Over = ((Image)(resources.GetObject("sbResume.Image_Over")));
			this.sbResume.ImageLayout = ImageLayout.Center;
			this.sbResume.InvertGradWhenFocused = false;
			this.sbResume.InvertGradWhenOver = true;
			this.sbResume.Location = new Point(34, 347);
			this.sbResume.Margin = new Padding(4, 5, 4, 5);
			this.sbResume.Mode = SuperButton._Mode.Normal;
			this.sbResume.Name = "sbResume";
			this.sbResume.RemainClicked = false;
			this.sbResume.RoundedCorners = Utils.SpecialDraw.Corners.None;
			this.sbResume.Size = new Size(199, 40);
			this.sbResume.SmoothingMode = SmoothingMode.AntiAlias;
			this.sbResume.TabIndex = 7;
			this.sbResume.Text_Clicked = "Resume";
			this.sbResume.Text_Disabled = "Resume";
			this.sbResume.Text_Focused = "Resume";
			this.sbResume.Text_Normal = "Resume";
			this.sbResume.Text_Over = "Resume";
			this.sbResume.TextAlign = ContentAlignment.MiddleCenter;
			this.sbResume.TextOffsetY = 2;
			this.sbResume.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.sbResume.UseGradient = true;
			this.sbResume.Visible = false;
			this.sbResume.MouseUp += new MouseEventHandler(this.sbResume_MouseUp);
			// 
			// sbPause
			// 
			this.sbPause.BackColor_Clicked = Color.FromArgb(15, 255, 12);
			this.sbPause.BackColor_Disabled = Color.Gainsboro;
			this.sbPause.BackColor_Focused = Color.FromArgb(65, 247, 32);
			this.sbPause.BackColor_Normal = Color.FromArgb(85, 227, 42);
			this.sbPause.BackColor_Over = Color.FromArgb(65, 247, 32);
			this.sbPause.BorderColor_Disabled = Color.Gainsboro;
			this.sbPause.BorderColor_Focused = Color.FromArgb(0, 255, 1);
			this.sbPause.BorderColor_Normal = Color.FromArgb(77, 202, 30);
			this.sbPause.BorderColor_Over = Color.FromArgb(77, 202, 30);
			this.sbPause.BorderColor_Pressed = Color.FromArgb(77, 202, 30);
			this.sbPause.Borders = Utils.SpecialDraw.Borders.All;
			this.sbPause.BorderWidth = 1F;
			this.sbPause.BringToFrontWhenClicked = false;
			this.sbPause.Clicked = false;
			this.sbPause.ColorPercentArray = new int[] { 50, 10 };
			this.sbPause.ColorPositionArray = new float[] { 0F, 1F };
			this.sbPause.CornerRadius = 1;
			this.sbPause.DisableAnotherWhenClicked = false;
			this.sbPause.DoNotUseBackColors = true;
			this.sbPause.DoNotUseText = true;
			this.sbPause.FocusWhenMouseOver = false;
			this.sbPause.Font = new Font("Arial", 14F);
			this.sbPause.Font_Normal = new Font("Arial", 14F);
			this.sbPause.FontColor_Normal = Color.White;
			this.sbPause.ForeColor = Color.White;
			this.sbPause.GradientColor_Bottom = Color.Black;
			this.sbPause.GradientColor_Top = Color.White;
			this.sbPause.Icon_Clicked = null;
			this.sbPause.Icon_Disabled = null;
			this.sbPause.Icon_Focused = null;
			this.sbPause.Icon_Normal = null;
			this.sbPause.Icon_Over = null;
			this.sbPause.IconOffsetY = 2;
			this.sbPause.Image_Clicked = ((Image)(resources.GetObject("sbPause.Image_Clicked")));
			this.sbPause.Image_Disabled = ((Image)(resources.GetObject("sbPause.Image_Disabled")));
			this.sbPause.Image_Focused = ((Image)(resources.GetObject("sbPause.Image_Focused")));
			this.sbPause.Image_Normal = ((Image)(resources.GetObject("sbPause.Image_Normal")));
			this.sbPause.Image_Over = ((Image)(resources.GetObject("sbPause.Image_Over")));
			this.sbPause.ImageLayout = ImageLayout.Center;
			this.sbPause.InvertGradWhenFocused = false;
			this.sbPause.InvertGradWhenOver = true;
			this.sbPause.Location = new Point(34, 301);
			this.sbPause.Margin = new Padding(4, 5, 4, 5);
			this.sbPause.Mode = SuperButton._Mode.Normal;
			this.sbPause.Name = "sbPause";
			this.sbPause.RemainClicked = false;
			this.sbPause.RoundedCorners = Utils.SpecialDraw.Corners.None;
			this.sbPause.Size = new Size(199, 40);
			this.sbPause.SmoothingMode = SmoothingMode.AntiAlias;
			this.sbPause.TabIndex = 6;
			this.sbPause.Text_Clicked = "Pause";
			this.sbPause.Text_Disabled = "Pause";
			this.sbPause.Text_Focused = "Pause";
			this.sbPause.Text_Normal = "Pause";
			this.sbPause.Text_Over = "Pause";
			this.sbPause.TextAlign = ContentAlignment.MiddleCenter;
			this.sbPause.TextOffsetY = 2;
			this.sbPause.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.sbPause.UseGradient = true;
			this.sbPause.Visible = false;
			this.sbPause.MouseUp += new MouseEventHandler(this.sbPause_MouseUp);
			// 
			// sbStop
			// 
			this.sbStop.BackColor_Clicked = Color.FromArgb(255, 39, 20);
			this.sbStop.BackColor_Disabled = Color.Gainsboro;
			this.sbStop.BackColor_Focused = Color.FromArgb(235, 59, 40);
			this.sbStop.BackColor_Normal = Color.FromArgb(224, 79, 60);
			this.sbStop.BackColor_Over = Color.FromArgb(235, 59, 40);
			this.sbStop.BorderColor_Disabled = Color.Gainsboro;
			this.sbStop.BorderColor_Focused = Color.Red;
			this.sbStop.BorderColor_Normal = Color.FromArgb(206, 23, 29);
			this.sbStop.BorderColor_Over = Color.FromArgb(206, 23, 29);
			this.sbStop.BorderColor_Pressed = Color.FromArgb(206, 23, 29);
			this.sbStop.Borders = Utils.SpecialDraw.Borders.All;
			this.sbStop.BorderWidth = 1F;
			this.sbStop.BringToFrontWhenClicked = false;
			this.sbStop.Clicked = false;
			this.sbStop.ColorPercentArray = new int[] { 50, 10 };
			this.sbStop.ColorPositionArray = new float[] { 0F, 1F };
			this.sbStop.CornerRadius = 1;
			this.sbStop.DisableAnotherWhenClicked = false;
			this.sbStop.DoNotUseBackColors = true;
			this.sbStop.DoNotUseText = true;
			this.sbStop.FocusWhenMouseOver = false;
			this.sbStop.Font = new Font("Arial", 14F);
			this.sbStop.Font_Normal = new Font("Arial", 14F);
			this.sbStop.FontColor_Normal = Color.White;
			this.sbStop.ForeColor = Color.White;
			this.sbStop.GradientColor_Bottom = Color.Black;
			this.sbStop.GradientColor_Top = Color.White;
			this.sbStop.Icon_Clicked = null;
			this.sbStop.Icon_Disabled = null;
			this.sbStop.Icon_Focused = null;
			this.sbStop.Icon_Normal = null;
			this.sbStop.Icon_Over = null;
			this.sbStop.IconOffsetY = 2;
			this.sbStop.Image_Clicked = ((Image)(resources.GetObject("sbStop.Image_Clicked")));
			this.sbStop.Image_Disabled = ((Image)(resources.GetObject("sbStop.Image_Disabled")));
			this.sbStop.Image_Focused = ((Image)(resources.GetObject("sbStop.Image_Focused")));
			this.sbStop.Image_Normal = ((Image)(resources.GetObject("sbStop.Image_Normal")));
			this.sbStop.Image_Over = ((Image)(resources.GetObject("sbStop.Image_Over")));
			this.sbStop.ImageLayout = ImageLayout.Center;
			this.sbStop.InvertGradWhenFocused = false;
			this.sbStop.InvertGradWhenOver = true;
			this.sbStop.Location = new Point(34, 255);
			this.sbStop.Margin = new Padding(4, 5, 4, 5);
			this.sbStop.Mode = SuperButton._Mode.Normal;
			this.sbStop.Name = "sbStop";
			this.sbStop.RemainClicked = false;
			this.sbStop.RoundedCorners = Utils.SpecialDraw.Corners.None;
			this.sbStop.Size = new Size(199, 40);
			this.sbStop.SmoothingMode = SmoothingMode.AntiAlias;
			this.sbStop.TabIndex = 8;
			this.sbStop.Text_Clicked = "Stop";
			this.sbStop.Text_Disabled = "Stop";
			this.sbStop.Text_Focused = "Stop";
			this.sbStop.Text_Normal = "Stop";
			this.sbStop.Text_Over = "Stop";
			this.sbStop.TextAlign = ContentAlignment.MiddleCenter;
			this.sbStop.TextOffsetY = 2;
			this.sbStop.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.sbStop.UseGradient = true;
			this.sbStop.MouseUp += new MouseEventHandler(this.sbStop_MouseUp);
			// 
			// IntervalPanel
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.Controls.Add(this.lbMinutes);
			this.Controls.Add(this.cudMinutes);
			this.Controls.Add(this.lbSelectAnIntervalInfo6);
			this.Controls.Add(this.lbSelectAnIntervalInfo5);
			this.Controls.Add(this.lbSelectAnIntervalInfo4);
			this.Controls.Add(this.sbStart);
			this.Controls.Add(this.intervalCheckBox4);
			this.Controls.Add(this.intervalCheckBox3);
			this.Controls.Add(this.intervalCheckBox2);
			this.Controls.Add(this.circularProgressBar);
			this.Controls.Add(this.intervalCheckBox1);
			this.Controls.Add(this.sbResume);
			this.Controls.Add(this.sbPause);
			this.Controls.Add(this.sbStop);
			this.Controls.Add(this.lbSelectAnIntervalInfo3);
			this.Controls.Add(this.lbSelectAnIntervalInfo2);
			this.Controls.Add(this.lbSelectAnIntervalInfo1);
			this.Controls.Add(this.lbSelectAnInterval);
			this.Controls.Add(this.lbSetInterval);
			this.Cursor = Cursors.Default;
			this.DoubleBuffered = true;
			this.Name = "IntervalPanel";
			this.Size = new Size(626, 412);
			this.VisibleChanged += new EventHandler(this.IntervalPanel_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
