/*
 * Shows a small borderless Yes/No confirmation box. Each button sets DialogResult to Yes or No and
 * closes the form, so a caller using ShowDialog reads the choice from its return value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RensaVio.Utils;

namespace RensaVio
{
    public class FormMessage : Form
    {
        System.ComponentModel.IContainer components = null;
        RensaVio.Controls.SuperButton bYes;
        RensaVio.Controls.SuperButton bNo;
        PictureBox pbLogo;
        Label lbMessage;

        EasyFormMover mover = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessage));
            this.bYes = new RensaVio.Controls.SuperButton();
            this.bNo = new RensaVio.Controls.SuperButton();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // bYes
            // 
            this.bYes.BackColor = System.Drawing.Color.Transparent;
            this.bYes.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bYes.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bYes.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bYes.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(221)))), ((int)(((byte)(247)))));
            this.bYes.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bYes.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bYes.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bYes.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bYes.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bYes.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bYes.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bYes.BorderWidth = 1F;
            this.bYes.BringToFrontWhenClicked = false;
            this.bYes.Clicked = false;
            this.bYes.ColorPercentArray = new int[] {
        50,
        10};
            this.bYes.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bYes.CornerRadius = 20;
            this.bYes.DisableAnotherWhenClicked = false;
            this.bYes.FocusWhenMouseOver = false;
            this.bYes.Font = new System.Drawing.Font("Arial", 10F);
            this.bYes.Font_Normal = new System.Drawing.Font("Arial", 10F);
            this.bYes.FontColor_Normal = System.Drawing.Color.White;
            this.bYes.ForeColor = System.Drawing.Color.White;
            this.bYes.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bYes.GradientColor_Top = System.Drawing.Color.White;
            this.bYes.Icon_Clicked = null;
            this.bYes.Icon_Disabled = null;
            this.bYes.Icon_Focused = null;
            this.bYes.Icon_Normal = null;
            this.bYes.Icon_Over = null;
            this.bYes.IconOffsetY = 2;
            this.bYes.Image_Clicked = null;
            this.bYes.Image_Disabled = null;
            this.bYes.Image_Focused = null;
            this.bYes.Image_Normal = null;
            this.bYes.Image_Over = null;
            this.bYes.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bYes.InvertGradWhenFocused = false;
            this.bYes.InvertGradWhenOver = true;
            this.bYes.Location = new System.Drawing.Point(116, 27);
            this.bYes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bYes.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bYes.Name = "bYes";
            this.bYes.RemainClicked = false;
            this.bYes.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bYes.Size = new System.Drawing.Size(50, 21);
            this.bYes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bYes.TabIndex = 5;
            this.bYes.Text_Clicked = "Yes";
            this.bYes.Text_Disabled = "Yes";
            this.bYes.Text_Focused = "Yes";
            this.bYes.Text_Normal = "Yes";
            this.bYes.Text_Over = "Yes";
            this.bYes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bYes.TextOffsetY = 1;
            this.bYes.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bYes.UseGradient = true;
            this.bYes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bYes_MouseUp);
            // 
            // bNo
            // 
            this.bNo.BackColor = System.Drawing.Color.Transparent;
            this.bNo.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bNo.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bNo.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bNo.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(221)))), ((int)(((byte)(247)))));
            this.bNo.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bNo.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bNo.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bNo.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bNo.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bNo.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bNo.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bNo.BorderWidth = 1F;
            this.bNo.BringToFrontWhenClicked = false;
            this.bNo.Clicked = false;
            this.bNo.ColorPercentArray = new int[] {
        50,
        10};
            this.bNo.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bNo.CornerRadius = 20;
            this.bNo.DisableAnotherWhenClicked = false;
            this.bNo.FocusWhenMouseOver = false;
            this.bNo.Font = new System.Drawing.Font("Arial", 10F);
            this.bNo.Font_Normal = new System.Drawing.Font("Arial", 10F);
            this.bNo.FontColor_Normal = System.Drawing.Color.White;
            this.bNo.ForeColor = System.Drawing.Color.White;
            this.bNo.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bNo.GradientColor_Top = System.Drawing.Color.White;
            this.bNo.Icon_Clicked = null;
            this.bNo.Icon_Disabled = null;
            this.bNo.Icon_Focused = null;
            this.bNo.Icon_Normal = null;
            this.bNo.Icon_Over = null;
            this.bNo.IconOffsetY = 2;
            this.bNo.Image_Clicked = null;
            this.bNo.Image_Disabled = null;
            this.bNo.Image_Focused = null;
            this.bNo.Image_Normal = null;
            this.bNo.Image_Over = null;
            this.bNo.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bNo.InvertGradWhenFocused = false;
            this.bNo.InvertGradWhenOver = true;
            this.bNo.Location = new System.Drawing.Point(171, 27);
            this.bNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bNo.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bNo.Name = "bNo";
            this.bNo.RemainClicked = false;
            this.bNo.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bNo.Size = new System.Drawing.Size(50, 21);
            this.bNo.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bNo.TabIndex = 6;
            this.bNo.Text_Clicked = "No";
            this.bNo.Text_Disabled = "No";
            this.bNo.Text_Focused = "No";
            this.bNo.Text_Normal = "No";
            this.bNo.Text_Over = "No";
            this.bNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bNo.TextOffsetY = 1;
            this.bNo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bNo.UseGradient = true;
            this.bNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bNo_MouseUp);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::RensaVio.Properties.Resources.img_info;
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(28, 28);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 7;
            this.pbLogo.TabStop = false;
            // 
            // lbMessage
            // 
            this.lbMessage.BackColor = System.Drawing.Color.Transparent;
            this.lbMessage.Location = new System.Drawing.Point(47, 12);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(186, 35);
            this.lbMessage.TabIndex = 8;
            this.lbMessage.Text = "Are you sure you want to delete this alarm?";
            // 
            // FormMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PaleTurquoise;
            this.BackgroundImage = global::RensaVio.Properties.Resources.img_delete_alarm_back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(243, 52);
            this.ControlBox = false;
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.bNo);
            this.Controls.Add(this.bYes);
            this.Controls.Add(this.lbMessage);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMessage";
            this.TransparencyKey = System.Drawing.Color.DeepPink;
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FormMessage()
        {
            InitializeComponent();

            // Replaces the designer's DeepPink key with BackColor, so areas left in the back
            // colour become see-through around the background image and controls.
            TransparencyKey = this.BackColor;

            mover = new EasyFormMover(this, false);

            bYes.Font = PrivateFont.GetSpecialFont("Bebas Neue", 10f);
            bNo.Font = PrivateFont.GetSpecialFont("Bebas Neue", 10f);
            lbMessage.Font = PrivateFont.GetSpecialFont("Calibri", 9f);

        }

        /// <summary>
        /// Acts only when the button is released over itself, so dragging off before letting go
        /// cancels the choice.
        /// </summary>
        private void bYes_MouseUp(object sender, MouseEventArgs e)
        {
            if (bYes.ClientRectangle.Contains(e.Location))
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void bNo_MouseUp(object sender, MouseEventArgs e)
        {
            if (bNo.ClientRectangle.Contains(e.Location))
            {
                DialogResult = DialogResult.No;
                Close();
            }
        }

    }
}
