#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using RensaVio.Controls;
using RensaVio.Properties;
using System.Drawing.Drawing2D;

using Resources = RensaVio.Properties.Resources;

#endregion

namespace RensaVio.Forms
{
    public partial class FormNotify
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerHide;
        private PictureBox pbLogo;
        private SuperButton bSkip;
        private MultiPictureBox mpbClose;
        private Label lbTitle;
        private Label lbInfo;
        private SuperButton bStand;

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.timerHide = new System.Windows.Forms.Timer(this.components);
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbInfo = new System.Windows.Forms.Label();
            this.bStand = new RensaVio.Controls.SuperButton();
            this.bSkip = new RensaVio.Controls.SuperButton();
            this.mpbClose = new RensaVio.Controls.MultiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // timerHide
            // 
            this.timerHide.Interval = 5000;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = Resources.img_app_icon_s;
            this.pbLogo.Location = new System.Drawing.Point(3, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(24, 24);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbTitle.Location = new System.Drawing.Point(33, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(54, 13);
            this.lbTitle.TabIndex = 14;
            this.lbTitle.Text = "RensaVio";
            // 
            // lbInfo
            // 
            this.lbInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbInfo.ForeColor = System.Drawing.Color.Black;
            this.lbInfo.Location = new System.Drawing.Point(0, 30);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(147, 35);
            this.lbInfo.TabIndex = 15;
            this.lbInfo.Text = "Time for a standing break! RensaVio be healthy!";
            // 
            // bStand
            // 
            this.bStand.BackColor = System.Drawing.Color.Transparent;
            this.bStand.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bStand.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bStand.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bStand.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(247)))));
            this.bStand.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bStand.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bStand.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bStand.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bStand.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bStand.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bStand.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bStand.BorderWidth = 1F;
            this.bStand.BringToFrontWhenClicked = false;
            this.bStand.Clicked = false;
            this.bStand.ColorPercentArray = new int[] {
        50,
        10};
            this.bStand.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bStand.CornerRadius = 12;
            this.bStand.DisableAnotherWhenClicked = false;
            this.bStand.DoNotUseBackColors = false;
            this.bStand.DoNotUseText = false;
            this.bStand.FocusWhenMouseOver = false;
            this.bStand.Font = new System.Drawing.Font("Arial", 8F);
            this.bStand.Font_Normal = new System.Drawing.Font("Arial", 8F);
            this.bStand.FontColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bStand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bStand.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bStand.GradientColor_Top = System.Drawing.Color.White;
            this.bStand.Icon_Clicked = null;
            this.bStand.Icon_Disabled = null;
            this.bStand.Icon_Focused = null;
            this.bStand.Icon_Normal = null;
            this.bStand.Icon_Over = null;
            this.bStand.IconOffsetY = 2;
            this.bStand.Image_Clicked = null;
            this.bStand.Image_Disabled = null;
            this.bStand.Image_Focused = null;
            this.bStand.Image_Normal = null;
            this.bStand.Image_Over = null;
            this.bStand.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bStand.InvertGradWhenFocused = false;
            this.bStand.InvertGradWhenOver = true;
            this.bStand.Location = new System.Drawing.Point(179, 30);
            this.bStand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bStand.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bStand.Name = "bStand";
            this.bStand.RemainClicked = false;
            this.bStand.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bStand.Size = new System.Drawing.Size(50, 20);
            this.bStand.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bStand.TabIndex = 16;
            this.bStand.Text_Clicked = "Stand";
            this.bStand.Text_Disabled = "Stand";
            this.bStand.Text_Focused = "Stand";
            this.bStand.Text_Normal = "Stand";
            this.bStand.Text_Over = "Stand";
            this.bStand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bStand.TextOffsetY = 1;
            this.bStand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bStand.UseGradient = true;
            this.bStand.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bStand_MouseUp);
            // 
            // bSkip
            // 
            this.bSkip.BackColor = System.Drawing.Color.Transparent;
            this.bSkip.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.bSkip.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bSkip.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.bSkip.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.bSkip.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bSkip.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bSkip.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.bSkip.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.bSkip.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.bSkip.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
            this.bSkip.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bSkip.BorderWidth = 1F;
            this.bSkip.BringToFrontWhenClicked = false;
            this.bSkip.Clicked = false;
            this.bSkip.ColorPercentArray = new int[] {
        50,
        10};
            this.bSkip.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bSkip.CornerRadius = 12;
            this.bSkip.DisableAnotherWhenClicked = false;
            this.bSkip.DoNotUseBackColors = false;
            this.bSkip.DoNotUseText = false;
            this.bSkip.FocusWhenMouseOver = false;
            this.bSkip.Font = new System.Drawing.Font("Arial", 8F);
            this.bSkip.Font_Normal = new System.Drawing.Font("Arial", 8F);
            this.bSkip.FontColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bSkip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bSkip.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bSkip.GradientColor_Top = System.Drawing.Color.White;
            this.bSkip.Icon_Clicked = null;
            this.bSkip.Icon_Disabled = null;
            this.bSkip.Icon_Focused = null;
            this.bSkip.Icon_Normal = null;
            this.bSkip.Icon_Over = null;
            this.bSkip.IconOffsetY = 2;
            this.bSkip.Image_Clicked = null;
            this.bSkip.Image_Disabled = null;
            this.bSkip.Image_Focused = null;
            this.bSkip.Image_Normal = null;
            this.bSkip.Image_Over = null;
            this.bSkip.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSkip.InvertGradWhenFocused = false;
            this.bSkip.InvertGradWhenOver = true;
            this.bSkip.Location = new System.Drawing.Point(123, 30);
            this.bSkip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bSkip.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bSkip.Name = "bSkip";
            this.bSkip.RemainClicked = false;
            this.bSkip.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bSkip.Size = new System.Drawing.Size(50, 20);
            this.bSkip.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bSkip.TabIndex = 12;
            this.bSkip.Text_Clicked = "Skip";
            this.bSkip.Text_Disabled = "Skip";
            this.bSkip.Text_Focused = "Skip";
            this.bSkip.Text_Normal = "Skip";
            this.bSkip.Text_Over = "Skip";
            this.bSkip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bSkip.TextOffsetY = 1;
            this.bSkip.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bSkip.UseGradient = true;
            this.bSkip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bSkip_MouseUp);
            // 
            // mpbClose
            // 
            this.mpbClose.BackColor = System.Drawing.Color.Transparent;
            this.mpbClose.Clicked = false;
            this.mpbClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mpbClose.Font1 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mpbClose.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.mpbClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mpbClose.ForeColor1 = System.Drawing.SystemColors.ControlText;
            this.mpbClose.ForeColor2 = System.Drawing.Color.Black;
            this.mpbClose.HorizontalCentered = true;
            this.mpbClose.Image = Resources.img_close_x;
            this.mpbClose.Image_Clicked = Resources.img_close_x_p;
            this.mpbClose.Image_Disabled = Resources.img_close_x;
            this.mpbClose.Image_Focused = Resources.img_close_x_o;
            this.mpbClose.Image_Normal = Resources.img_close_x;
            this.mpbClose.IsSimplePictureBox = false;
            this.mpbClose.Location = new System.Drawing.Point(219, 3);
            this.mpbClose.LockAsClicked = false;
            this.mpbClose.Mode = RensaVio.Controls.MultiPictureBox._Mode.Normal;
            this.mpbClose.Name = "mpbClose";
            this.mpbClose.RemainClicked = false;
            this.mpbClose.Size = new System.Drawing.Size(10, 10);
            this.mpbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mpbClose.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.mpbClose.TabIndex = 13;
            this.mpbClose.TabStop = false;
            this.mpbClose.Text1 = "";
            this.mpbClose.Text2BottomOffset = 0;
            this.mpbClose.TextOffsetOver = new System.Drawing.Point(-1, -1);
            this.mpbClose.TextOffsetPressed = new System.Drawing.Point(1, 1);
            this.mpbClose.TextPosition = new System.Nullable<System.Drawing.Point>();
            this.mpbClose.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.mpbClose.VerticalCentered = true;
            this.mpbClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mpbClose_MouseUp);
            // 
            // FormNotify
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BackgroundImage = Resources.img_tray_back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(236, 68);
            this.ControlBox = false;
            this.Controls.Add(this.bStand);
            this.Controls.Add(this.bSkip);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.mpbClose);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(236, 68);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(236, 68);
            this.Name = "FormNotify";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RensaVio Tray";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.FormNotify_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
