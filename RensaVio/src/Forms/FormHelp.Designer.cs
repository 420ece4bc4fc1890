namespace RensaVio.Forms
{
    partial class FormHelp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbSetInterval = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.outerPanel = new System.Windows.Forms.Panel();
            this.innerPanel = new System.Windows.Forms.Panel();
            this.helpPanel = new RensaVio.Panels.HelpPanel();
            this.customScrollbar1 = new RensaVio.Controls.CustomScrollbar();
            this.aboutPanel = new RensaVio.Panels.AboutPanel();
            this.bHelp = new RensaVio.Controls.SuperButton();
            this.bAbout = new RensaVio.Controls.SuperButton();
            this.bTerms = new RensaVio.Controls.SuperButton();
            this.rtbTerms = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.outerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::RensaVio.Properties.Resources.img_logo_1;
            this.pbLogo.Location = new System.Drawing.Point(384, 9);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(114, 25);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 2;
            this.pbLogo.TabStop = false;
            // 
            // lbSetInterval
            // 
            this.lbSetInterval.AutoSize = true;
            this.lbSetInterval.BackColor = System.Drawing.Color.Transparent;
            this.lbSetInterval.ForeColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.lbSetInterval.Location = new System.Drawing.Point(507, 9);
            this.lbSetInterval.Name = "lbSetInterval";
            this.lbSetInterval.Size = new System.Drawing.Size(29, 13);
            this.lbSetInterval.TabIndex = 3;
            this.lbSetInterval.Text = "Help";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.outerPanel);
            this.pnlMain.Controls.Add(this.customScrollbar1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(0, 44);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(584, 315);
            this.pnlMain.TabIndex = 4;
            // 
            // outerPanel
            // 
            this.outerPanel.Controls.Add(this.innerPanel);
            this.outerPanel.Location = new System.Drawing.Point(0, 3);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(556, 305);
            this.outerPanel.TabIndex = 0;
            // 
            // innerPanel
            // 
            this.innerPanel.AutoScroll = true;
            this.innerPanel.BackColor = System.Drawing.Color.White;
            this.innerPanel.Location = new System.Drawing.Point(1, 1);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(574, 302);
            this.innerPanel.TabIndex = 0;
            // 
            // helpPanel
            // 
            this.helpPanel.BackColor = System.Drawing.Color.Transparent;
            this.helpPanel.Location = new System.Drawing.Point(234, -123);
            this.helpPanel.Name = "helpPanel";
            this.helpPanel.Size = new System.Drawing.Size(169, 297);
            this.helpPanel.TabIndex = 1;
            // 
            // customScrollbar1
            // 
            this.customScrollbar1.ChannelColor = System.Drawing.Color.Transparent;
            this.customScrollbar1.Image_DownArrow = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.Image_DownArrow")));
            this.customScrollbar1.Image_UpArrow = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.Image_UpArrow")));
            this.customScrollbar1.ImageBack = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ImageBack")));
            this.customScrollbar1.LargeChange = 10;
            this.customScrollbar1.Location = new System.Drawing.Point(562, 6);
            this.customScrollbar1.Maximum = 100;
            this.customScrollbar1.Minimum = 0;
            this.customScrollbar1.MinimumSize = new System.Drawing.Size(15, 92);
            this.customScrollbar1.Name = "customScrollbar1";
            this.customScrollbar1.Size = new System.Drawing.Size(15, 302);
            this.customScrollbar1.SmallChange = 1;
            this.customScrollbar1.TabIndex = 6;
            this.customScrollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomImage")));
            this.customScrollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomSpanImage")));
            this.customScrollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbMiddleImage")));
            this.customScrollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopImage")));
            this.customScrollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopSpanImage")));
            this.customScrollbar1.Value = 0;
            // 
            // aboutPanel
            // 
            this.aboutPanel.BackColor = System.Drawing.Color.Transparent;
            this.aboutPanel.Location = new System.Drawing.Point(409, -46);
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.Size = new System.Drawing.Size(147, 153);
            this.aboutPanel.TabIndex = 2;
            // 
            // bHelp
            // 
            this.bHelp.BackColor = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bHelp.BackColor_Clicked = System.Drawing.Color.White;
            this.bHelp.BackColor_Disabled = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bHelp.BackColor_Focused = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bHelp.BackColor_Normal = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bHelp.BackColor_Over = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bHelp.BorderColor_Disabled = System.Drawing.Color.WhiteSmoke;
            this.bHelp.BorderColor_Focused = System.Drawing.Color.WhiteSmoke;
            this.bHelp.BorderColor_Normal = System.Drawing.Color.WhiteSmoke;
            this.bHelp.BorderColor_Over = System.Drawing.Color.WhiteSmoke;
            this.bHelp.BorderColor_Pressed = System.Drawing.Color.WhiteSmoke;
            this.bHelp.Borders = RensaVio.Utils.SpecialDraw.Borders.None;
            this.bHelp.BorderWidth = 1F;
            this.bHelp.BringToFrontWhenClicked = false;
            this.bHelp.Clicked = false;
            this.bHelp.ColorPercentArray = new int[] { 10, 90 };
            this.bHelp.ColorPositionArray = new float[] { 0F, 1F };
            this.bHelp.CornerRadius = 1;
            this.bHelp.DisableAnotherWhenClicked = true;
            this.bHelp.DoNotUseBackColors = false;
            this.bHelp.DoNotUseText = false;
            this.bHelp.FocusWhenMouseOver = false;
            this.bHelp.Font = new System.Drawing.Font("Bebas Neue", 10F);
            this.bHelp.Font_Normal = new System.Drawing.Font("Bebas Neue", 10F);
            this.bHelp.FontColor_Normal = System.Drawing.Color.DimGray;
            this.bHelp.ForeColor = System.Drawing.Color.DimGray;
            this.bHelp.GradientColor_Bottom = System.Drawing.Color.White;
            this.bHelp.GradientColor_Top = System.Drawing.Color.DarkGray;
            this.bHelp.Icon_Clicked = null;
            this.bHelp.Icon_Disabled = null;
            this.bHelp.Icon_Focused = null;
            this.bHelp.Icon_Normal = null;
            this.bHelp.Icon_Over = null;
            this.bHelp.IconOffsetY = -2;
            this.bHelp.Image_Clicked = null;
            this.bHelp.Image_Disabled = null;
            this.bHelp.Image_Focused = null;
            this.bHelp.Image_Normal = null;
            this.bHelp.Image_Over = null;
            this.bHelp.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bHelp.InvertGradWhenFocused = true;
            this.bHelp.InvertGradWhenOver = true;
            this.bHelp.Location = new System.Drawing.Point(208, 6);
            this.bHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.bHelp.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bHelp.Name = "bHelp";
            this.bHelp.RemainClicked = true;
            this.bHelp.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.None;
            this.bHelp.Size = new System.Drawing.Size(98, 37);
            this.bHelp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bHelp.TabIndex = 7;
            this.bHelp.Tag = "Help";
            this.bHelp.Text_Clicked = "Help";
            this.bHelp.Text_Disabled = "Help";
            this.bHelp.Text_Focused = "Help";
            this.bHelp.Text_Normal = "Help";
            this.bHelp.Text_Over = "Help";
            this.bHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bHelp.TextOffsetY = 2;
            this.bHelp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bHelp.UseGradient = true;
            this.bHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bHelp_MouseUp);
            // 
            // bAbout
            // 
            this.bAbout.BackColor = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bAbout.BackColor_Clicked = System.Drawing.Color.White;
            this.bAbout.BackColor_Disabled = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bAbout.BackColor_Focused = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bAbout.BackColor_Normal = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bAbout.BackColor_Over = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bAbout.BorderColor_Disabled = System.Drawing.Color.WhiteSmoke;
            this.bAbout.BorderColor_Focused = System.Drawing.Color.WhiteSmoke;
            this.bAbout.BorderColor_Normal = System.Drawing.Color.WhiteSmoke;
            this.bAbout.BorderColor_Over = System.Drawing.Color.WhiteSmoke;
            this.bAbout.BorderColor_Pressed = System.Drawing.Color.WhiteSmoke;
            this.bAbout.Borders = RensaVio.Utils.SpecialDraw.Borders.None;
            this.bAbout.BorderWidth = 1F;
            this.bAbout.BringToFrontWhenClicked = false;
            this.bAbout.Clicked = false;
            this.bAbout.ColorPercentArray = new int[] { 10, 90 };
            this.bAbout.ColorPositionArray = new float[] { 0F, 1F };
            this.bAbout.CornerRadius = 1;
            this.bAbout.DisableAnotherWhenClicked = true;
            this.bAbout.DoNotUseBackColors = false;
            this.bAbout.DoNotUseText = false;
            this.bAbout.FocusWhenMouseOver = false;
            this.bAbout.Font = new System.Drawing.Font("Bebas Neue", 10F);
            this.bAbout.Font_Normal = new System.Drawing.Font("Bebas Neue", 10F);
            this.bAbout.FontColor_Normal = System.Drawing.Color.DimGray;
            this.bAbout.ForeColor = System.Drawing.Color.DimGray;
            this.bAbout.GradientColor_Bottom = System.Drawing.Color.White;
            this.bAbout.GradientColor_Top = System.Drawing.Color.DarkGray;
            this.bAbout.Icon_Clicked = null;
            this.bAbout.Icon_Disabled = null;
            this.bAbout.Icon_Focused = null;
            this.bAbout.Icon_Normal = null;
            this.bAbout.Icon_Over = null;
            this.bAbout.IconOffsetY = -2;
            this.bAbout.Image_Clicked = null;
            this.bAbout.Image_Disabled = null;
            this.bAbout.Image_Focused = null;
            this.bAbout.Image_Normal = null;
            this.bAbout.Image_Over = null;
            this.bAbout.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bAbout.InvertGradWhenFocused = true;
            this.bAbout.InvertGradWhenOver = true;
            this.bAbout.Location = new System.Drawing.Point(106, 6);
            this.bAbout.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.bAbout.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bAbout.Name = "bAbout";
            this.bAbout.RemainClicked = true;
            this.bAbout.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.None;
            this.bAbout.Size = new System.Drawing.Size(98, 37);
            this.bAbout.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bAbout.TabIndex = 6;
            this.bAbout.Tag = "About";
            this.bAbout.Text_Clicked = "About";
            this.bAbout.Text_Disabled = "About";
            this.bAbout.Text_Focused = "About";
            this.bAbout.Text_Normal = "About";
            this.bAbout.Text_Over = "About";
            this.bAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bAbout.TextOffsetY = 2;
            this.bAbout.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bAbout.UseGradient = true;
            this.bAbout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bAbout_MouseUp);
            // 
            // bTerms
            // 
            this.bTerms.BackColor = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bTerms.BackColor_Clicked = System.Drawing.Color.White;
            this.bTerms.BackColor_Disabled = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bTerms.BackColor_Focused = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bTerms.BackColor_Normal = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bTerms.BackColor_Over = System.Drawing.Color.FromArgb(235, 235, 238);
            this.bTerms.BorderColor_Disabled = System.Drawing.Color.WhiteSmoke;
            this.bTerms.BorderColor_Focused = System.Drawing.Color.WhiteSmoke;
            this.bTerms.BorderColor_Normal = System.Drawing.Color.WhiteSmoke;
            this.bTerms.BorderColor_Over = System.Drawing.Color.WhiteSmoke;
            this.bTerms.BorderColor_Pressed = System.Drawing.Color.WhiteSmoke;
            this.bTerms.Borders = RensaVio.Utils.SpecialDraw.Borders.None;
            this.bTerms.BorderWidth = 1F;
            this.bTerms.BringToFrontWhenClicked = false;
            this.bTerms.Clicked = false;
            this.bTerms.ColorPercentArray = new int[] { 10, 90 };
            this.bTerms.ColorPositionArray = new float[] { 0F, 1F };
            this.bTerms.CornerRadius = 1;
            this.bTerms.DisableAnotherWhenClicked = true;
            this.bTerms.DoNotUseBackColors = false;
            this.bTerms.DoNotUseText = false;
            this.bTerms.FocusWhenMouseOver = false;
            this.bTerms.Font = new System.Drawing.Font("Bebas Neue", 10F);
            this.bTerms.Font_Normal = new System.Drawing.Font("Bebas Neue", 10F);
            this.bTerms.FontColor_Normal = System.Drawing.Color.DimGray;
            this.bTerms.ForeColor = System.Drawing.Color.DimGray;
            this.bTerms.GradientColor_Bottom = System.Drawing.Color.White;
            this.bTerms.GradientColor_Top = System.Drawing.Color.DarkGray;
            this.bTerms.Icon_Clicked = null;
            this.bTerms.Icon_Disabled = null;
            this.bTerms.Icon_Focused = null;
            this.bTerms.Icon_Normal = null;
            this.bTerms.Icon_Over = null;
            this.bTerms.IconOffsetY = -2;
            this.bTerms.Image_Clicked = null;
            this.bTerms.Image_Disabled = null;
            this.bTerms.Image_Focused = null;
            this.bTerms.Image_Normal = null;
            this.bTerms.Image_Over = null;
            this.bTerms.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bTerms.InvertGradWhenFocused = true;
            this.bTerms.InvertGradWhenOver = true;
            this.bTerms.Location = new System.Drawing.Point(4, 6);
            this.bTerms.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.bTerms.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bTerms.Name = "bTerms";
            this.bTerms.RemainClicked = true;
            this.bTerms.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.None;
            this.bTerms.Size = new System.Drawing.Size(98, 37);
            this.bTerms.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bTerms.TabIndex = 5;
            this.bTerms.Tag = "Terms & Conditions";
            this.bTerms.Text_Clicked = "Terms & Conditions";
            this.bTerms.Text_Disabled = "Terms & Conditions";
            this.bTerms.Text_Focused = "Terms & Conditions";
            this.bTerms.Text_Normal = "Terms & Conditions";
            this.bTerms.Text_Over = "Terms & Conditions";
            this.bTerms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bTerms.TextOffsetY = 2;
            this.bTerms.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bTerms.UseGradient = true;
            this.bTerms.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bTerms_MouseUp);
            // 
            // rtbTerms
            // 
            this.rtbTerms.BackColor = System.Drawing.Color.White;
            this.rtbTerms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTerms.Location = new System.Drawing.Point(333, 31);
            this.rtbTerms.Name = "rtbTerms";
            this.rtbTerms.ReadOnly = true;
            this.rtbTerms.Size = new System.Drawing.Size(100, 96);
            this.rtbTerms.TabIndex = 8;
            this.rtbTerms.Text = resources.GetString("rtbTerms.Text");
            // 
            // FormHelp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 359);
            this.Controls.Add(this.rtbTerms);
            this.Controls.Add(this.bHelp);
            this.Controls.Add(this.bAbout);
            this.Controls.Add(this.bTerms);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lbSetInterval);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.aboutPanel);
            this.Controls.Add(this.helpPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RensaVio Help";
            this.VisibleChanged += new System.EventHandler(this.FormHelp_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.outerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lbSetInterval;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel outerPanel;
        private System.Windows.Forms.Panel innerPanel;
        private RensaVio.Controls.CustomScrollbar customScrollbar1;
        private RensaVio.Controls.SuperButton bTerms;
        private RensaVio.Controls.SuperButton bAbout;
        private RensaVio.Controls.SuperButton bHelp;
        private RensaVio.Panels.AboutPanel aboutPanel;
        private RensaVio.Panels.HelpPanel helpPanel;
        private System.Windows.Forms.RichTextBox rtbTerms;
    }
}
