/*
 * A help panel control: a white contact card on the left holds an icon, heading, info text and a
 * button that opens a support web page, and a read-only rich-text box on the right shows the Help
 * RTF resource. Rearrange works out every position from the current sizes. It runs once after
 * construction, on each resize and whenever the panel becomes visible. The four section labels are
 * hidden but still placed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RensaVio.Controls;
using RensaVio.Properties;
using RensaVio.Utils;
namespace RensaVio.Panels
{
	public class HelpPanel : UserControl
	{
		private IContainer components;
		private Panel pnlContact;
		private PictureBox pbMan;
		private Label lbHowToUse;
		private Label lbHowToUseBlock;
		private Label lbTimerNotifications;
		private Label lbTimerNotificationsBlock;
		private SuperButton bContact;
		private Label lbInfo;
		private Label lbContactSupport;
		private RichTextBox rtbHelp;
		public HelpPanel()
		{
			this.InitializeComponent();
			this.InitFonts();
			// InitFonts must run first: lbHowToUse auto-sizes, so its Bottom, which places the
			// blocks below it, depends on the font.
			this.Rearrange();
			this.rtbHelp.Rtf = global::RensaVio.Properties.Resources.Help;
		}
		private void InitFonts()
		{
			this.bContact.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 14f));
			this.lbContactSupport.Font = PrivateFont.GetSpecialFont("Bebas Neue", 14f);
			// Headings get the Demi face and their body blocks the Light face, both at 12 points,
			// replacing the designer fonts.
			this.lbHowToUse.Font = PrivateFont.GetSpecialFont("Eras Demi ITC", 12f);
			this.lbHowToUseBlock.Font = PrivateFont.GetSpecialFont("Eras Light ITC", 12f);
			this.lbTimerNotifications.Font = PrivateFont.GetSpecialFont("Eras Demi ITC", 12f);
			this.lbTimerNotificationsBlock.Font = PrivateFont.GetSpecialFont("Eras Light ITC", 12f);
		}
		public void Rearrange()
		{
			int blockSpacing = 5;
			int sectionSpacing = 20;
			int iconGap = 3;
			// With the designer sizes, 40 + 3 + 79 = 122, so the icon starts at (161 - 122) / 2 =
			// 19 inside the 161-wide panel.
			int length = this.pbMan.Width + iconGap + this.lbContactSupport.Width;
			// The card has a fixed origin; all other positions are measured from it or from the
			// icon.
			this.pnlContact.Location = new Point(20, 15);
			this.pbMan.Location = new Point((this.pnlContact.Width - length) / 2, 12);
			this.lbContactSupport.Location = new Point(this.pbMan.Right + iconGap, this.pbMan.Top + 3);
			// Centred in the card: (161 - 140) / 2 = 10. With a 55-high icon at y 12, the text
			// starts at 67 + 15 = 82.
			this.lbInfo.Location = new Point((this.pnlContact.Width - this.lbInfo.Width) / 2, this.pbMan.Bottom + 15);
			// Centred at (161 - 76) / 2 = 42, and 20 below the info text: 82 + 37 + 20 = 139.
			this.bContact.Location = new Point((this.pnlContact.Width - this.bContact.Width) / 2, this.lbInfo.Bottom + 20);
			this.lbHowToUse.Location = new Point(200, 15);
			// Each section puts its block 5 below its heading, and the next heading starts 20
			// below the block, all sharing the left edge.
			this.lbHowToUseBlock.Location = new Point(this.lbHowToUse.Left, this.lbHowToUse.Bottom + blockSpacing);
			this.lbTimerNotifications.Location = new Point(this.lbHowToUse.Left, this.lbHowToUseBlock.Bottom + sectionSpacing);
			this.lbTimerNotificationsBlock.Location = new Point(this.lbHowToUse.Left, this.lbTimerNotifications.Bottom + blockSpacing);
			// 5 to the right of the card: 20 + 161 + 5 = 186.
			this.rtbHelp.Location = new Point(this.pnlContact.Right + 5, this.pnlContact.Top);
			// Fills the rest of the control. At 560×292 the box starts at x 186 and gets 560 - 5 -
			// 186 = 369 by 277.
			this.rtbHelp.Size = new Size(this.Width - 5 - this.rtbHelp.Left, this.Height - this.rtbHelp.Top);
		}
		private void bContact_MouseUp(object sender, MouseEventArgs e)
		{
			// MouseUp also fires when the press began on the button but the pointer was released
			// elsewhere, so only a release inside the button opens the page.
			if (this.bContact.ClientRectangle.Contains(e.Location))
			{
				try
				{
					Process.Start("http://vendor.example/support/");
				}
				catch (Exception ex)
				{
					// A browser launch failure is reported, not rethrown from the event handler.
					Notifier.DebugError(ex);
				}
			}
		}
		private void HelpPanel_Resize(object sender, EventArgs e)
		{
			this.Rearrange();
		}
		private void HelpPanel_VisibleChanged(object sender, EventArgs e)
		{
			// Hiding the panel needs no layout. Showing it again applies any size change made
			// while it was hidden.
			if (base.Visible)
			{
				this.Rearrange();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The Location values set here are replaced by Rearrange. pbMan auto-sizes to its image,
		/// so its Bottom follows the image height.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(HelpPanel));
			this.pnlContact = new Panel();
			this.lbInfo = new Label();
			this.lbContactSupport = new Label();
			this.pbMan = new PictureBox();
			this.lbHowToUse = new Label();
			this.lbHowToUseBlock = new Label();
			this.lbTimerNotifications = new Label();
			this.lbTimerNotificationsBlock = new Label();
			this.rtbHelp = new RichTextBox();
			this.bContact = new SuperButton();
			this.pnlContact.SuspendLayout();
			((ISupportInitialize)this.pbMan).BeginInit();
			base.SuspendLayout();
			this.pnlContact.BackColor = Color.White;
			this.pnlContact.BackgroundImage = Resources.img_contact_back;
			this.pnlContact.BackgroundImageLayout = ImageLayout.Center;
			this.pnlContact.Controls.Add(this.lbInfo);
			this.pnlContact.Controls.Add(this.lbContactSupport);
			this.pnlContact.Controls.Add(this.bContact);
			this.pnlContact.Controls.Add(this.pbMan);
			this.pnlContact.Location = new Point(19, 15);
			this.pnlContact.Name = "pnlContact";
			this.pnlContact.Size = new Size(161, 189);
			this.pnlContact.TabIndex = 0;
			this.lbInfo.BackColor = Color.Transparent;
			this.lbInfo.Font = new Font("Arial Narrow", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			this.lbInfo.Location = new Point(12, 80);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new Size(140, 37);
			this.lbInfo.TabIndex = 6;
			this.lbInfo.Text = "GET THE ANSWERS YOU NEED FROM OUR EXPERTS.";
			this.lbInfo.TextAlign = ContentAlignment.MiddleCenter;
			this.lbContactSupport.BackColor = Color.Transparent;
			this.lbContactSupport.Location = new Point(69, 18);
			this.lbContactSupport.Name = "lbContactSupport";
			this.lbContactSupport.Size = new Size(79, 49);
			this.lbContactSupport.TabIndex = 5;
			this.lbContactSupport.Text = "Contact Support";
			this.lbContactSupport.TextAlign = ContentAlignment.MiddleCenter;
			this.pbMan.Image = Resources.icon_contact_man;
			this.pbMan.Location = new Point(23, 12);
			this.pbMan.Name = "pbMan";
			this.pbMan.Size = new Size(40, 55);
			this.pbMan.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pbMan.TabIndex = 0;
			this.pbMan.TabStop = false;
			this.lbHowToUse.AutoSize = true;
			this.lbHowToUse.Location = new Point(198, 15);
			this.lbHowToUse.Name = "lbHowToUse";
			this.lbHowToUse.Size = new Size(113, 13);
			this.lbHowToUse.TabIndex = 1;
			this.lbHowToUse.Text = "How to Use RensaVio";
			this.lbHowToUse.Visible = false;
			this.lbHowToUseBlock.AutoEllipsis = true;
			this.lbHowToUseBlock.Location = new Point(198, 41);
			this.lbHowToUseBlock.Name = "lbHowToUseBlock";
			this.lbHowToUseBlock.Size = new Size(346, 73);
			this.lbHowToUseBlock.TabIndex = 2;
			this.lbHowToUseBlock.Text = componentResourceManager.GetString("lbHowToUseBlock.Text");
			this.lbHowToUseBlock.Visible = false;
			this.lbTimerNotifications.AutoSize = true;
			this.lbTimerNotifications.Location = new Point(198, 152);
			this.lbTimerNotifications.Name = "lbTimerNotifications";
			this.lbTimerNotifications.Size = new Size(94, 13);
			this.lbTimerNotifications.TabIndex = 3;
			this.lbTimerNotifications.Text = "Timer Notifications";
			this.lbTimerNotifications.Visible = false;
			this.lbTimerNotificationsBlock.Location = new Point(198, 185);
			this.lbTimerNotificationsBlock.Name = "lbTimerNotificationsBlock";
			this.lbTimerNotificationsBlock.Size = new Size(346, 293);
			this.lbTimerNotificationsBlock.TabIndex = 4;
			this.lbTimerNotificationsBlock.Text = componentResourceManager.GetString("lbTimerNotificationsBlock.Text");
			this.lbTimerNotificationsBlock.Visible = false;
			this.rtbHelp.BackColor = Color.White;
			this.rtbHelp.BorderStyle = BorderStyle.None;
			this.rtbHelp.Location = new Point(186, 15);
			this.rtbHelp.Name = "rtbHelp";
			this.rtbHelp.ReadOnly = true;
			this.rtbHelp.ScrollBars = RichTextBoxScrollBars.Vertical;
			this.rtbHelp.Size = new Size(416, 274);
			this.rtbHelp.TabIndex = 5;
			this.rtbHelp.Text = "";
			this.bContact.BackColor = Color.Transparent;
			this.bContact.BackColor_Clicked = Color.White;
			this.bContact.BackColor_Disabled = Color.DarkGray;
			this.bContact.BackColor_Focused = Color.LightGray;
			this.bContact.BackColor_Normal = Color.WhiteSmoke;
			this.bContact.BackColor_Over = Color.LightGray;
			this.bContact.BorderColor_Disabled = Color.Gainsboro;
			this.bContact.BorderColor_Focused = Color.Gainsboro;
			this.bContact.BorderColor_Normal = Color.Gainsboro;
			this.bContact.BorderColor_Over = Color.Gainsboro;
			this.bContact.BorderColor_Pressed = Color.Gainsboro;
			this.bContact.Borders = SpecialDraw.Borders.None;
			this.bContact.BorderWidth = 0f;
			this.bContact.BringToFrontWhenClicked = false;
			this.bContact.Clicked = false;
			this.bContact.ColorPercentArray = new int[]
			{
				90,
				10
			};
			this.bContact.ColorPositionArray = new float[] { 0f, 1f };
			this.bContact.CornerRadius = 17;
			this.bContact.DisableAnotherWhenClicked = true;
			this.bContact.DoNotUseBackColors = false;
			this.bContact.DoNotUseText = false;
			this.bContact.FocusWhenMouseOver = false;
			this.bContact.Font = new Font("Bebas Neue", 14f);
			this.bContact.Font_Normal = new Font("Bebas Neue", 14f);
			this.bContact.FontColor_Normal = Color.DimGray;
			this.bContact.ForeColor = Color.DimGray;
			this.bContact.GradientColor_Bottom = Color.Black;
			this.bContact.GradientColor_Top = Color.White;
			this.bContact.Icon_Clicked = null;
			this.bContact.Icon_Disabled = null;
			this.bContact.Icon_Focused = null;
			this.bContact.Icon_Normal = null;
			this.bContact.Icon_Over = null;
			this.bContact.IconOffsetY = -2;
			this.bContact.Image_Clicked = Resources.img_btn_save_p;
			this.bContact.Image_Disabled = Resources.img_btn_save;
			this.bContact.Image_Focused = Resources.img_btn_save_f;
			this.bContact.Image_Normal = Resources.img_btn_save;
			this.bContact.Image_Over = Resources.img_btn_save_o;
			this.bContact.ImageLayout = ImageLayout.Center;
			this.bContact.InvertGradWhenFocused = false;
			this.bContact.InvertGradWhenOver = true;
			this.bContact.Location = new Point(41, 145);
			this.bContact.Margin = new Padding(4, 6, 4, 6);
			this.bContact.Mode = SuperButton._Mode.Normal;
			this.bContact.Name = "bContact";
			this.bContact.RemainClicked = false;
			this.bContact.RoundedCorners = SpecialDraw.Corners.All;
			this.bContact.Size = new Size(76, 20);
			this.bContact.SmoothingMode = SmoothingMode.AntiAlias;
			this.bContact.TabIndex = 4;
			this.bContact.Tag = "";
			this.bContact.Text_Clicked = "Contact";
			this.bContact.Text_Disabled = "Contact";
			this.bContact.Text_Focused = "Contact";
			this.bContact.Text_Normal = "Contact";
			this.bContact.Text_Over = "Contact";
			this.bContact.TextAlign = ContentAlignment.MiddleCenter;
			this.bContact.TextOffsetY = 2;
			this.bContact.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.bContact.UseGradient = true;
			this.bContact.MouseUp += new MouseEventHandler(this.bContact_MouseUp);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.rtbHelp);
			base.Controls.Add(this.lbTimerNotificationsBlock);
			base.Controls.Add(this.lbTimerNotifications);
			base.Controls.Add(this.lbHowToUseBlock);
			base.Controls.Add(this.lbHowToUse);
			base.Controls.Add(this.pnlContact);
			base.DoubleBuffered = true;
			base.Name = "HelpPanel";
			base.Size = new Size(560, 292);
			base.VisibleChanged += new EventHandler(this.HelpPanel_VisibleChanged);
			base.Resize += new EventHandler(this.HelpPanel_Resize);
			this.pnlContact.ResumeLayout(false);
			this.pnlContact.PerformLayout();
			((ISupportInitialize)this.pbMan).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
