namespace RensaVio.Forms
{
	partial class FormLicense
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLicense));
			this.tbLicenseNumber = new System.Windows.Forms.TextBox();
			this.lbLicenseNumber = new System.Windows.Forms.Label();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.lbRegister = new System.Windows.Forms.Label();
			this.lbRemains = new System.Windows.Forms.Label();
			this.bTrial = new RensaVio.Controls.SuperButton();
			this.bBuy = new RensaVio.Controls.SuperButton();
			this.bRegister = new RensaVio.Controls.SuperButton();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// tbLicenseNumber
			// 
			this.tbLicenseNumber.Location = new System.Drawing.Point(70, 91);
			this.tbLicenseNumber.Name = "tbLicenseNumber";
			this.tbLicenseNumber.Size = new System.Drawing.Size(336, 20);
			this.tbLicenseNumber.TabIndex = 0;
			// 
			// lbLicenseNumber
			// 
			this.lbLicenseNumber.AutoSize = true;
			this.lbLicenseNumber.BackColor = System.Drawing.Color.Transparent;
			this.lbLicenseNumber.Location = new System.Drawing.Point(42, 55);
			this.lbLicenseNumber.Name = "lbLicenseNumber";
			this.lbLicenseNumber.Size = new System.Drawing.Size(138, 13);
			this.lbLicenseNumber.TabIndex = 1;
			this.lbLicenseNumber.Text = "Enter your License Number:";
			// 
			// pbLogo
			// 
			this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbLogo.BackColor = System.Drawing.Color.Transparent;
			this.pbLogo.Image = global::RensaVio.Properties.Resources.img_logo_1;
			this.pbLogo.Location = new System.Drawing.Point(351, 12);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(114, 25);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbLogo.TabIndex = 18;
			this.pbLogo.TabStop = false;
			// 
			// lbRegister
			// 
			this.lbRegister.AutoSize = true;
			this.lbRegister.BackColor = System.Drawing.Color.Transparent;
			this.lbRegister.Location = new System.Drawing.Point(12, 9);
			this.lbRegister.Name = "lbRegister";
			this.lbRegister.Size = new System.Drawing.Size(63, 13);
			this.lbRegister.TabIndex = 21;
			this.lbRegister.Text = "Registration";
			// 
			// lbRemains
			// 
			this.lbRemains.AutoSize = true;
			this.lbRemains.BackColor = System.Drawing.Color.Transparent;
			this.lbRemains.Location = new System.Drawing.Point(348, 149);
			this.lbRemains.Name = "lbRemains";
			this.lbRemains.Size = new System.Drawing.Size(63, 13);
			this.lbRemains.TabIndex = 22;
			this.lbRemains.Text = "Registration";
			// 
			// bTrial
			// 
			this.bTrial.BackColor = System.Drawing.Color.Transparent;
			this.bTrial.BackColor_Clicked = System.Drawing.Color.FromArgb(255, 30, 50);
			this.bTrial.BackColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bTrial.BackColor_Focused = System.Drawing.Color.FromArgb(255, 90, 108);
			this.bTrial.BackColor_Normal = System.Drawing.Color.FromArgb(255, 128, 128);
			this.bTrial.BackColor_Over = System.Drawing.Color.FromArgb(255, 30, 50);
			this.bTrial.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bTrial.BorderColor_Focused = System.Drawing.Color.FromArgb(255, 118, 118);
			this.bTrial.BorderColor_Normal = System.Drawing.Color.FromArgb(255, 118, 118);
			this.bTrial.BorderColor_Over = System.Drawing.Color.FromArgb(255, 118, 118);
			this.bTrial.BorderColor_Pressed = System.Drawing.Color.FromArgb(255, 118, 118);
			this.bTrial.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
			this.bTrial.BorderWidth = 1F;
			this.bTrial.BringToFrontWhenClicked = false;
			this.bTrial.Clicked = false;
			this.bTrial.ColorPercentArray = new int[] {
        50,
        10};
			this.bTrial.ColorPositionArray = new float[] {
        0F,
        1F};
			this.bTrial.CornerRadius = 31;
			this.bTrial.DisableAnotherWhenClicked = false;
			this.bTrial.DoNotUseBackColors = false;
			this.bTrial.DoNotUseText = false;
			this.bTrial.FocusWhenMouseOver = false;
			this.bTrial.Font = new System.Drawing.Font("Arial", 12F);
			this.bTrial.Font_Normal = new System.Drawing.Font("Arial", 12F);
			this.bTrial.FontColor_Normal = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bTrial.ForeColor = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bTrial.GradientColor_Bottom = System.Drawing.Color.Black;
			this.bTrial.GradientColor_Top = System.Drawing.Color.White;
			this.bTrial.Icon_Clicked = null;
			this.bTrial.Icon_Disabled = null;
			this.bTrial.Icon_Focused = null;
			this.bTrial.Icon_Normal = null;
			this.bTrial.Icon_Over = null;
			this.bTrial.IconOffsetY = 2;
			this.bTrial.Image_Clicked = null;
			this.bTrial.Image_Disabled = null;
			this.bTrial.Image_Focused = null;
			this.bTrial.Image_Normal = null;
			this.bTrial.Image_Over = null;
			this.bTrial.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bTrial.InvertGradWhenFocused = false;
			this.bTrial.InvertGradWhenOver = true;
			this.bTrial.Location = new System.Drawing.Point(313, 167);
			this.bTrial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.bTrial.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
			this.bTrial.Name = "bTrial";
			this.bTrial.RemainClicked = false;
			this.bTrial.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
			this.bTrial.Size = new System.Drawing.Size(135, 39);
			this.bTrial.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.bTrial.TabIndex = 20;
			this.bTrial.Text_Clicked = "Continue Trial";
			this.bTrial.Text_Disabled = "Continue Trial";
			this.bTrial.Text_Focused = "Continue Trial";
			this.bTrial.Text_Normal = "Continue Trial";
			this.bTrial.Text_Over = "Continue Trial";
			this.bTrial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bTrial.TextOffsetY = 1;
			this.bTrial.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.bTrial.UseGradient = true;
			this.bTrial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bTrial_MouseUp);
			// 
			// bBuy
			// 
			this.bBuy.BackColor = System.Drawing.Color.Transparent;
			this.bBuy.BackColor_Clicked = System.Drawing.Color.FromArgb(150, 200, 255);
			this.bBuy.BackColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bBuy.BackColor_Focused = System.Drawing.Color.FromArgb(200, 225, 255);
			this.bBuy.BackColor_Normal = System.Drawing.Color.FromArgb(214, 233, 247);
			this.bBuy.BackColor_Over = System.Drawing.Color.FromArgb(200, 225, 255);
			this.bBuy.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bBuy.BorderColor_Focused = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bBuy.BorderColor_Normal = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bBuy.BorderColor_Over = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bBuy.BorderColor_Pressed = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bBuy.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
			this.bBuy.BorderWidth = 1F;
			this.bBuy.BringToFrontWhenClicked = false;
			this.bBuy.Clicked = false;
			this.bBuy.ColorPercentArray = new int[] {
        50,
        10};
			this.bBuy.ColorPositionArray = new float[] {
        0F,
        1F};
			this.bBuy.CornerRadius = 31;
			this.bBuy.DisableAnotherWhenClicked = false;
			this.bBuy.DoNotUseBackColors = false;
			this.bBuy.DoNotUseText = false;
			this.bBuy.FocusWhenMouseOver = false;
			this.bBuy.Font = new System.Drawing.Font("Arial", 12F);
			this.bBuy.Font_Normal = new System.Drawing.Font("Arial", 12F);
			this.bBuy.FontColor_Normal = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bBuy.ForeColor = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bBuy.GradientColor_Bottom = System.Drawing.Color.Black;
			this.bBuy.GradientColor_Top = System.Drawing.Color.White;
			this.bBuy.Icon_Clicked = null;
			this.bBuy.Icon_Disabled = null;
			this.bBuy.Icon_Focused = null;
			this.bBuy.Icon_Normal = null;
			this.bBuy.Icon_Over = null;
			this.bBuy.IconOffsetY = 2;
			this.bBuy.Image_Clicked = null;
			this.bBuy.Image_Disabled = null;
			this.bBuy.Image_Focused = null;
			this.bBuy.Image_Normal = null;
			this.bBuy.Image_Over = null;
			this.bBuy.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bBuy.InvertGradWhenFocused = false;
			this.bBuy.InvertGradWhenOver = true;
			this.bBuy.Location = new System.Drawing.Point(170, 167);
			this.bBuy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.bBuy.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
			this.bBuy.Name = "bBuy";
			this.bBuy.RemainClicked = false;
			this.bBuy.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
			this.bBuy.Size = new System.Drawing.Size(135, 39);
			this.bBuy.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.bBuy.TabIndex = 19;
			this.bBuy.Text_Clicked = "Buy";
			this.bBuy.Text_Disabled = "Buy";
			this.bBuy.Text_Focused = "Buy";
			this.bBuy.Text_Normal = "Buy";
			this.bBuy.Text_Over = "Buy";
			this.bBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bBuy.TextOffsetY = 1;
			this.bBuy.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.bBuy.UseGradient = true;
			this.bBuy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bBuy_MouseUp);
			// 
			// bRegister
			// 
			this.bRegister.BackColor = System.Drawing.Color.Transparent;
			this.bRegister.BackColor_Clicked = System.Drawing.Color.FromArgb(150, 200, 255);
			this.bRegister.BackColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bRegister.BackColor_Focused = System.Drawing.Color.FromArgb(200, 225, 255);
			this.bRegister.BackColor_Normal = System.Drawing.Color.FromArgb(214, 233, 247);
			this.bRegister.BackColor_Over = System.Drawing.Color.FromArgb(200, 225, 255);
			this.bRegister.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
			this.bRegister.BorderColor_Focused = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bRegister.BorderColor_Normal = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bRegister.BorderColor_Over = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bRegister.BorderColor_Pressed = System.Drawing.Color.FromArgb(172, 203, 209);
			this.bRegister.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
			this.bRegister.BorderWidth = 1F;
			this.bRegister.BringToFrontWhenClicked = false;
			this.bRegister.Clicked = false;
			this.bRegister.ColorPercentArray = new int[] {
        50,
        10};
			this.bRegister.ColorPositionArray = new float[] {
        0F,
        1F};
			this.bRegister.CornerRadius = 31;
			this.bRegister.DisableAnotherWhenClicked = false;
			this.bRegister.DoNotUseBackColors = false;
			this.bRegister.DoNotUseText = false;
			this.bRegister.FocusWhenMouseOver = false;
			this.bRegister.Font = new System.Drawing.Font("Arial", 12F);
			this.bRegister.Font_Normal = new System.Drawing.Font("Arial", 12F);
			this.bRegister.FontColor_Normal = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bRegister.ForeColor = System.Drawing.Color.FromArgb(103, 125, 129);
			this.bRegister.GradientColor_Bottom = System.Drawing.Color.Black;
			this.bRegister.GradientColor_Top = System.Drawing.Color.White;
			this.bRegister.Icon_Clicked = null;
			this.bRegister.Icon_Disabled = null;
			this.bRegister.Icon_Focused = null;
			this.bRegister.Icon_Normal = null;
			this.bRegister.Icon_Over = null;
			this.bRegister.IconOffsetY = 2;
			this.bRegister.Image_Clicked = null;
			this.bRegister.Image_Disabled = null;
			this.bRegister.Image_Focused = null;
			this.bRegister.Image_Normal = null;
			this.bRegister.Image_Over = null;
			this.bRegister.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bRegister.InvertGradWhenFocused = false;
			this.bRegister.InvertGradWhenOver = true;
			this.bRegister.Location = new System.Drawing.Point(27, 167);
			this.bRegister.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.bRegister.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
			this.bRegister.Name = "bRegister";
			this.bRegister.RemainClicked = false;
			this.bRegister.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
			this.bRegister.Size = new System.Drawing.Size(135, 39);
			this.bRegister.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.bRegister.TabIndex = 17;
			this.bRegister.Text_Clicked = "Register";
			this.bRegister.Text_Disabled = "Register";
			this.bRegister.Text_Focused = "Register";
			this.bRegister.Text_Normal = "Register";
			this.bRegister.Text_Over = "Register";
			this.bRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bRegister.TextOffsetY = 1;
			this.bRegister.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.bRegister.UseGradient = true;
			this.bRegister.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bRegister_MouseUp);
			// 
			// FormLicense
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::RensaVio.Properties.Resources.img_back_cell_2;
			this.ClientSize = new System.Drawing.Size(477, 229);
			this.Controls.Add(this.lbRemains);
			this.Controls.Add(this.lbRegister);
			this.Controls.Add(this.bTrial);
			this.Controls.Add(this.bBuy);
			this.Controls.Add(this.pbLogo);
			this.Controls.Add(this.bRegister);
			this.Controls.Add(this.lbLicenseNumber);
			this.Controls.Add(this.tbLicenseNumber);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "FormLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RensaVio Registration";
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox tbLicenseNumber;
		private System.Windows.Forms.Label lbLicenseNumber;
		private RensaVio.Controls.SuperButton bRegister;
		private System.Windows.Forms.PictureBox pbLogo;
		private RensaVio.Controls.SuperButton bBuy;
		private RensaVio.Controls.SuperButton bTrial;
		private System.Windows.Forms.Label lbRegister;
		private System.Windows.Forms.Label lbRemains;
	}
}
