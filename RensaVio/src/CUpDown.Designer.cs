namespace RensaVio
{
    partial class CUpDown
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUpDown));
            this.bDown = new RensaVio.Controls.SuperButton();
            this.bUp = new RensaVio.Controls.SuperButton();
            this.tbMin = new RensaVio.Controls.LimitedTransparentTextBox();
            this.SuspendLayout();
            // 
            // bDown
            // 
            this.bDown.BackColor_Clicked = System.Drawing.Color.Transparent;
            this.bDown.BackColor_Disabled = System.Drawing.Color.Transparent;
            this.bDown.BackColor_Focused = System.Drawing.Color.Transparent;
            this.bDown.BackColor_Normal = System.Drawing.Color.Transparent;
            this.bDown.BackColor_Over = System.Drawing.Color.Transparent;
            this.bDown.BorderColor_Disabled = System.Drawing.Color.Transparent;
            this.bDown.BorderColor_Focused = System.Drawing.Color.Transparent;
            this.bDown.BorderColor_Normal = System.Drawing.Color.Transparent;
            this.bDown.BorderColor_Over = System.Drawing.Color.Transparent;
            this.bDown.BorderColor_Pressed = System.Drawing.Color.Transparent;
            this.bDown.Borders = RensaVio.Utils.SpecialDraw.Borders.None;
            this.bDown.BorderWidth = 0F;
            this.bDown.BringToFrontWhenClicked = false;
            this.bDown.Clicked = false;
            this.bDown.ColorPercentArray = new int[] { 90, 10 };
            this.bDown.ColorPositionArray = new float[] { 0F, 1F };
            this.bDown.CornerRadius = 1;
            this.bDown.DisableAnotherWhenClicked = false;
            this.bDown.FocusWhenMouseOver = false;
            this.bDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bDown.Font_Normal = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bDown.FontColor_Normal = System.Drawing.Color.Black;
            this.bDown.ForeColor = System.Drawing.Color.Black;
            this.bDown.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bDown.GradientColor_Top = System.Drawing.Color.White;
            this.bDown.Icon_Clicked = null;
            this.bDown.Icon_Disabled = null;
            this.bDown.Icon_Focused = null;
            this.bDown.Icon_Normal = null;
            this.bDown.Icon_Over = null;
            this.bDown.IconOffsetY = 2;
            this.bDown.Image_Clicked = ((System.Drawing.Image)(resources.GetObject("bDown.Image_Clicked")));
            this.bDown.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("bDown.Image_Disabled")));
            this.bDown.Image_Focused = ((System.Drawing.Image)(resources.GetObject("bDown.Image_Focused")));
            this.bDown.Image_Normal = ((System.Drawing.Image)(resources.GetObject("bDown.Image_Normal")));
            this.bDown.Image_Over = ((System.Drawing.Image)(resources.GetObject("bDown.Image_Over")));
            this.bDown.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bDown.InvertGradWhenFocused = false;
            this.bDown.InvertGradWhenOver = true;
            this.bDown.Location = new System.Drawing.Point(40, 17);
            this.bDown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bDown.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bDown.Name = "bDown";
            this.bDown.RemainClicked = false;
            this.bDown.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.None;
            this.bDown.Size = new System.Drawing.Size(17, 16);
            this.bDown.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bDown.TabIndex = 2;
            this.bDown.Text_Clicked = "";
            this.bDown.Text_Disabled = "";
            this.bDown.Text_Focused = "";
            this.bDown.Text_Normal = "";
            this.bDown.Text_Over = "";
            this.bDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bDown.TextOffsetY = 2;
            this.bDown.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bDown.UseGradient = true;
            this.bDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bDown_MouseUp);
            // 
            // bUp
            // 
            this.bUp.BackColor_Clicked = System.Drawing.Color.Transparent;
            this.bUp.BackColor_Disabled = System.Drawing.Color.Transparent;
            this.bUp.BackColor_Focused = System.Drawing.Color.Transparent;
            this.bUp.BackColor_Normal = System.Drawing.Color.Transparent;
            this.bUp.BackColor_Over = System.Drawing.Color.Transparent;
            this.bUp.BorderColor_Disabled = System.Drawing.Color.Transparent;
            this.bUp.BorderColor_Focused = System.Drawing.Color.Transparent;
            this.bUp.BorderColor_Normal = System.Drawing.Color.Transparent;
            this.bUp.BorderColor_Over = System.Drawing.Color.Transparent;
            this.bUp.BorderColor_Pressed = System.Drawing.Color.Transparent;
            this.bUp.Borders = RensaVio.Utils.SpecialDraw.Borders.None;
            this.bUp.BorderWidth = 0F;
            this.bUp.BringToFrontWhenClicked = false;
            this.bUp.Clicked = false;
            this.bUp.ColorPercentArray = new int[] { 90, 10 };
            this.bUp.ColorPositionArray = new float[] { 0F, 1F };
            this.bUp.CornerRadius = 1;
            this.bUp.DisableAnotherWhenClicked = false;
            this.bUp.FocusWhenMouseOver = false;
            this.bUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bUp.Font_Normal = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bUp.FontColor_Normal = System.Drawing.Color.Black;
            this.bUp.ForeColor = System.Drawing.Color.Black;
            this.bUp.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bUp.GradientColor_Top = System.Drawing.Color.White;
            this.bUp.Icon_Clicked = null;
            this.bUp.Icon_Disabled = null;
            this.bUp.Icon_Focused = null;
            this.bUp.Icon_Normal = null;
            this.bUp.Icon_Over = null;
            this.bUp.IconOffsetY = 2;
            this.bUp.Image_Clicked = ((System.Drawing.Image)(resources.GetObject("bUp.Image_Clicked")));
            this.bUp.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("bUp.Image_Disabled")));
            this.bUp.Image_Focused = ((System.Drawing.Image)(resources.GetObject("bUp.Image_Focused")));
            this.bUp.Image_Normal = ((System.Drawing.Image)(resources.GetObject("bUp.Image_Normal")));
            this.bUp.Image_Over = ((System.Drawing.Image)(resources.GetObject("bUp.Image_Over")));
            this.bUp.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bUp.InvertGradWhenFocused = false;
            this.bUp.InvertGradWhenOver = true;
            this.bUp.Location = new System.Drawing.Point(45, 3);
            this.bUp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bUp.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bUp.Name = "bUp";
            this.bUp.RemainClicked = false;
            this.bUp.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.None;
            this.bUp.Size = new System.Drawing.Size(17, 17);
            this.bUp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bUp.TabIndex = 1;
            this.bUp.Text_Clicked = "";
            this.bUp.Text_Disabled = "";
            this.bUp.Text_Focused = "";
            this.bUp.Text_Normal = "";
            this.bUp.Text_Over = "";
            this.bUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bUp.TextOffsetY = 2;
            this.bUp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bUp.UseGradient = true;
            this.bUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bUp_MouseUp);
            // 
            // tbMin
            // 
            this.tbMin.BackAlpha = 10;
            this.tbMin.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.tbMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMin.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbMin.ForeColor = System.Drawing.Color.FromArgb(113, 113, 113);
            this.tbMin.GoNextIfMaxSymbolsReached = false;
            this.tbMin.HorCaretPos = 0;
            this.tbMin.HorCaretWidth = 0;
            this.tbMin.HorizontalCaret = false;
            this.tbMin.IsDigital = true;
            this.tbMin.IsTimeMode = false;
            this.tbMin.Location = new System.Drawing.Point(3, 3);
            this.tbMin.MaxLength = 30;
            this.tbMin.MaxNumber = 60L;
            this.tbMin.MaxSymbols = 2;
            this.tbMin.MinNumber = 0L;
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(37, 22);
            this.tbMin.TabIndex = 0;
            this.tbMin.Text = "10";
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMin.UseMaxNumber = true;
            this.tbMin.UseMaxSymbols = true;
            this.tbMin.UseMinNumber = true;
            // 
            // CUpDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.bDown);
            this.Controls.Add(this.bUp);
            this.Controls.Add(this.tbMin);
            this.DoubleBuffered = true;
            this.Name = "CUpDown";
            this.Size = new System.Drawing.Size(60, 36);
            this.VisibleChanged += new System.EventHandler(this.CUpDown_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RensaVio.Controls.LimitedTransparentTextBox tbMin;
        private RensaVio.Controls.SuperButton bUp;
        private RensaVio.Controls.SuperButton bDown;
    }
}
