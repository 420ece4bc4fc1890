using RensaVio.Utils;

namespace RensaVio
{
    partial class NewAlarmPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewAlarmPanel));
            this.outerPanel = new System.Windows.Forms.Panel();
            this.innerPanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.customScrollbar1 = new RensaVio.Controls.CustomScrollbar();
            this.pbHeader = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.cbSunday = new RensaVio.CCheckBox();
            this.cbSaturday = new RensaVio.CCheckBox();
            this.cbFriday = new RensaVio.CCheckBox();
            this.cbThursday = new RensaVio.CCheckBox();
            this.cbWednesday = new RensaVio.CCheckBox();
            this.cbTuesday = new RensaVio.CCheckBox();
            this.cbMonday = new RensaVio.CCheckBox();
            this.bSave = new RensaVio.Controls.SuperButton();
            this.cudAM = new RensaVio.CUpDown();
            this.cudMinutes = new RensaVio.CUpDown();
            this.cudHour = new RensaVio.CUpDown();
            this.bCancel = new RensaVio.Controls.SuperButton();
            this.outerPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // outerPanel
            // 
            this.outerPanel.Controls.Add(this.innerPanel);
            this.outerPanel.Location = new System.Drawing.Point(3, 3);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(162, 320);
            this.outerPanel.TabIndex = 0;
            // 
            // innerPanel
            // 
            this.innerPanel.AutoScroll = true;
            this.innerPanel.BackColor = System.Drawing.Color.White;
            this.innerPanel.Location = new System.Drawing.Point(0, 1);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(197, 316);
            this.innerPanel.TabIndex = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.outerPanel);
            this.mainPanel.Controls.Add(this.customScrollbar1);
            this.mainPanel.Location = new System.Drawing.Point(377, 88);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(200, 326);
            this.mainPanel.TabIndex = 10;
            // 
            // customScrollbar1
            // 
            this.customScrollbar1.ChannelColor = System.Drawing.Color.Transparent;
            this.customScrollbar1.Image_DownArrow = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.Image_DownArrow")));
            this.customScrollbar1.Image_UpArrow = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.Image_UpArrow")));
            this.customScrollbar1.ImageBack = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ImageBack")));
            this.customScrollbar1.LargeChange = 10;
            this.customScrollbar1.Location = new System.Drawing.Point(171, 13);
            this.customScrollbar1.Maximum = 100;
            this.customScrollbar1.Minimum = 0;
            this.customScrollbar1.MinimumSize = new System.Drawing.Size(15, 92);
            this.customScrollbar1.Name = "customScrollbar1";
            this.customScrollbar1.Size = new System.Drawing.Size(15, 300);
            this.customScrollbar1.SmallChange = 1;
            this.customScrollbar1.TabIndex = 7;
            this.customScrollbar1.TabStop = false;
            this.customScrollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomImage")));
            this.customScrollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomSpanImage")));
            this.customScrollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbMiddleImage")));
            this.customScrollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopImage")));
            this.customScrollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopSpanImage")));
            this.customScrollbar1.Value = 0;
            // 
            // pbHeader
            // 
            this.pbHeader.Image = global::RensaVio.Properties.Resources.img_newalarm_header;
            this.pbHeader.Location = new System.Drawing.Point(12, 41);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new System.Drawing.Size(565, 50);
            this.pbHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHeader.TabIndex = 9;
            this.pbHeader.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            this.lbTitle.Location = new System.Drawing.Point(20, 16);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(89, 13);
            this.lbTitle.TabIndex = 10;
            this.lbTitle.Text = "Create new alarm";
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = true;
            this.cbSunday.BackColor = System.Drawing.Color.Transparent;
            this.cbSunday.Caption = "Sunday";
            this.cbSunday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSunday.Checked = false;
            this.cbSunday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbSunday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbSunday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbSunday.Image_Checked")));
            this.cbSunday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbSunday.Image_Disabled")));
            this.cbSunday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbSunday.Image_Empty")));
            this.cbSunday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbSunday.Image_Undetermined")));
            this.cbSunday.Location = new System.Drawing.Point(12, 291);
            this.cbSunday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.RadioBtn = false;
            this.cbSunday.ShowFocus = true;
            this.cbSunday.Size = new System.Drawing.Size(68, 24);
            this.cbSunday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbSunday.TabIndex = 6;
            this.cbSunday.Tag = "Sunday";
            this.cbSunday.TextOffsetY = 1;
            this.cbSunday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = true;
            this.cbSaturday.BackColor = System.Drawing.Color.Transparent;
            this.cbSaturday.Caption = "Saturday";
            this.cbSaturday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSaturday.Checked = false;
            this.cbSaturday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbSaturday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbSaturday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbSaturday.Image_Checked")));
            this.cbSaturday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbSaturday.Image_Disabled")));
            this.cbSaturday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbSaturday.Image_Empty")));
            this.cbSaturday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbSaturday.Image_Undetermined")));
            this.cbSaturday.Location = new System.Drawing.Point(12, 260);
            this.cbSaturday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.RadioBtn = false;
            this.cbSaturday.ShowFocus = true;
            this.cbSaturday.Size = new System.Drawing.Size(75, 24);
            this.cbSaturday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbSaturday.TabIndex = 5;
            this.cbSaturday.Tag = "Saturday";
            this.cbSaturday.TextOffsetY = 1;
            this.cbSaturday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = true;
            this.cbFriday.BackColor = System.Drawing.Color.Transparent;
            this.cbFriday.Caption = "Friday";
            this.cbFriday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFriday.Checked = false;
            this.cbFriday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbFriday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbFriday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbFriday.Image_Checked")));
            this.cbFriday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbFriday.Image_Disabled")));
            this.cbFriday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbFriday.Image_Empty")));
            this.cbFriday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbFriday.Image_Undetermined")));
            this.cbFriday.Location = new System.Drawing.Point(12, 229);
            this.cbFriday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.RadioBtn = false;
            this.cbFriday.ShowFocus = true;
            this.cbFriday.Size = new System.Drawing.Size(61, 24);
            this.cbFriday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbFriday.TabIndex = 4;
            this.cbFriday.Tag = "Friday";
            this.cbFriday.TextOffsetY = 1;
            this.cbFriday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = true;
            this.cbThursday.BackColor = System.Drawing.Color.Transparent;
            this.cbThursday.Caption = "Thursday";
            this.cbThursday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbThursday.Checked = false;
            this.cbThursday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbThursday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbThursday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbThursday.Image_Checked")));
            this.cbThursday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbThursday.Image_Disabled")));
            this.cbThursday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbThursday.Image_Empty")));
            this.cbThursday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbThursday.Image_Undetermined")));
            this.cbThursday.Location = new System.Drawing.Point(12, 198);
            this.cbThursday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.RadioBtn = false;
            this.cbThursday.ShowFocus = true;
            this.cbThursday.Size = new System.Drawing.Size(76, 24);
            this.cbThursday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbThursday.TabIndex = 3;
            this.cbThursday.Tag = "Thursday";
            this.cbThursday.TextOffsetY = 1;
            this.cbThursday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = true;
            this.cbWednesday.BackColor = System.Drawing.Color.Transparent;
            this.cbWednesday.Caption = "Wednesday";
            this.cbWednesday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbWednesday.Checked = false;
            this.cbWednesday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbWednesday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbWednesday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbWednesday.Image_Checked")));
            this.cbWednesday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbWednesday.Image_Disabled")));
            this.cbWednesday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbWednesday.Image_Empty")));
            this.cbWednesday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbWednesday.Image_Undetermined")));
            this.cbWednesday.Location = new System.Drawing.Point(12, 167);
            this.cbWednesday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.RadioBtn = false;
            this.cbWednesday.ShowFocus = true;
            this.cbWednesday.Size = new System.Drawing.Size(89, 24);
            this.cbWednesday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbWednesday.TabIndex = 2;
            this.cbWednesday.Tag = "Wednesday";
            this.cbWednesday.TextOffsetY = 1;
            this.cbWednesday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = true;
            this.cbTuesday.BackColor = System.Drawing.Color.Transparent;
            this.cbTuesday.Caption = "Tuesday";
            this.cbTuesday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbTuesday.Checked = false;
            this.cbTuesday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbTuesday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbTuesday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbTuesday.Image_Checked")));
            this.cbTuesday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbTuesday.Image_Disabled")));
            this.cbTuesday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbTuesday.Image_Empty")));
            this.cbTuesday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbTuesday.Image_Undetermined")));
            this.cbTuesday.Location = new System.Drawing.Point(12, 136);
            this.cbTuesday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.RadioBtn = false;
            this.cbTuesday.ShowFocus = true;
            this.cbTuesday.Size = new System.Drawing.Size(73, 24);
            this.cbTuesday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbTuesday.TabIndex = 1;
            this.cbTuesday.Tag = "Tuesday";
            this.cbTuesday.TextOffsetY = 1;
            this.cbTuesday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = true;
            this.cbMonday.BackColor = System.Drawing.Color.Transparent;
            this.cbMonday.Caption = "Monday";
            this.cbMonday.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbMonday.Checked = false;
            this.cbMonday.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.cbMonday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(142)))), ((int)(((byte)(146)))));
            this.cbMonday.Image_Checked = ((System.Drawing.Image)(resources.GetObject("cbMonday.Image_Checked")));
            this.cbMonday.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("cbMonday.Image_Disabled")));
            this.cbMonday.Image_Empty = ((System.Drawing.Image)(resources.GetObject("cbMonday.Image_Empty")));
            this.cbMonday.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("cbMonday.Image_Undetermined")));
            this.cbMonday.Location = new System.Drawing.Point(12, 105);
            this.cbMonday.Mode = RensaVio.CCheckBox._Mode.Empty;
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.RadioBtn = false;
            this.cbMonday.ShowFocus = true;
            this.cbMonday.Size = new System.Drawing.Size(69, 24);
            this.cbMonday.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.cbMonday.TabIndex = 0;
            this.cbMonday.Tag = "Monday";
            this.cbMonday.TextOffsetY = 1;
            this.cbMonday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // bSave
            // 
            this.bSave.BackColor = System.Drawing.Color.Transparent;
            this.bSave.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bSave.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bSave.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bSave.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(247)))));
            this.bSave.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bSave.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bSave.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bSave.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bSave.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bSave.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bSave.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bSave.BorderWidth = 1F;
            this.bSave.BringToFrontWhenClicked = false;
            this.bSave.Clicked = false;
            this.bSave.ColorPercentArray = new int[] {
        50,
        10};
            this.bSave.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bSave.CornerRadius = 29;
            this.bSave.DisableAnotherWhenClicked = false;
            this.bSave.FocusWhenMouseOver = false;
            this.bSave.Font = new System.Drawing.Font("Arial", 10F);
            this.bSave.Font_Normal = new System.Drawing.Font("Arial", 10F);
            this.bSave.FontColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bSave.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bSave.GradientColor_Top = System.Drawing.Color.White;
            this.bSave.Icon_Clicked = null;
            this.bSave.Icon_Disabled = null;
            this.bSave.Icon_Focused = null;
            this.bSave.Icon_Normal = null;
            this.bSave.Icon_Over = null;
            this.bSave.IconOffsetY = 2;
            this.bSave.Image_Clicked = null;
            this.bSave.Image_Disabled = null;
            this.bSave.Image_Focused = null;
            this.bSave.Image_Normal = null;
            this.bSave.Image_Over = null;
            this.bSave.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSave.InvertGradWhenFocused = false;
            this.bSave.InvertGradWhenOver = true;
            this.bSave.Location = new System.Drawing.Point(77, 358);
            this.bSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bSave.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bSave.Name = "bSave";
            this.bSave.RemainClicked = false;
            this.bSave.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bSave.Size = new System.Drawing.Size(96, 34);
            this.bSave.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bSave.TabIndex = 11;
            this.bSave.Text_Clicked = "Save";
            this.bSave.Text_Disabled = "Save";
            this.bSave.Text_Focused = "Save";
            this.bSave.Text_Normal = "Save";
            this.bSave.Text_Over = "Save";
            this.bSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bSave.TextOffsetY = 3;
            this.bSave.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bSave.UseGradient = true;
            this.bSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bSave_MouseUp);
            // 
            // cudAM
            // 
            this.cudAM.BackColor = System.Drawing.Color.Transparent;
            this.cudAM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cudAM.BackgroundImage")));
            this.cudAM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cudAM.Caption = "PM";
            this.cudAM.ChangeValues = new string[] {
        "PM",
        "AM"};
            this.cudAM.GoNextIfMaxSymbolsReached = false;
            this.cudAM.Index = 0;
            this.cudAM.IsDigital = false;
            this.cudAM.Location = new System.Drawing.Point(290, 217);
            this.cudAM.MaxNumber = ((long)(60));
            this.cudAM.MaxSymbols = 2;
            this.cudAM.MinNumber = ((long)(0));
            this.cudAM.Name = "cudAM";
            this.cudAM.ReadOnly = true;
            this.cudAM.Size = new System.Drawing.Size(60, 36);
            this.cudAM.TabIndex = 9;
            this.cudAM.UseIndex = true;
            this.cudAM.UseMaxNumber = false;
            this.cudAM.UseMaxSymbols = true;
            this.cudAM.UseMinNumber = false;
            this.cudAM.UseTimeMode = true;
            // 
            // cudMinutes
            // 
            this.cudMinutes.BackColor = System.Drawing.Color.Transparent;
            this.cudMinutes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cudMinutes.BackgroundImage")));
            this.cudMinutes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cudMinutes.Caption = "00";
            this.cudMinutes.ChangeValues = new string[] {
        "PM",
        "AM"};
            this.cudMinutes.GoNextIfMaxSymbolsReached = false;
            this.cudMinutes.Index = 0;
            this.cudMinutes.IsDigital = true;
            this.cudMinutes.Location = new System.Drawing.Point(210, 217);
            this.cudMinutes.MaxNumber = ((long)(59));
            this.cudMinutes.MaxSymbols = 2;
            this.cudMinutes.MinNumber = ((long)(0));
            this.cudMinutes.Name = "cudMinutes";
            this.cudMinutes.ReadOnly = false;
            this.cudMinutes.Size = new System.Drawing.Size(60, 36);
            this.cudMinutes.TabIndex = 8;
            this.cudMinutes.UseIndex = false;
            this.cudMinutes.UseMaxNumber = true;
            this.cudMinutes.UseMaxSymbols = true;
            this.cudMinutes.UseMinNumber = true;
            this.cudMinutes.UseTimeMode = true;
            // 
            // cudHour
            // 
            this.cudHour.BackColor = System.Drawing.Color.Transparent;
            this.cudHour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cudHour.BackgroundImage")));
            this.cudHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cudHour.Caption = "12";
            this.cudHour.ChangeValues = new string[] {
        "PM",
        "AM"};
            this.cudHour.GoNextIfMaxSymbolsReached = false;
            this.cudHour.Index = 0;
            this.cudHour.IsDigital = true;
            this.cudHour.Location = new System.Drawing.Point(144, 217);
            this.cudHour.MaxNumber = ((long)(12));
            this.cudHour.MaxSymbols = 2;
            this.cudHour.MinNumber = ((long)(0));
            this.cudHour.Name = "cudHour";
            this.cudHour.ReadOnly = false;
            this.cudHour.Size = new System.Drawing.Size(60, 36);
            this.cudHour.TabIndex = 7;
            this.cudHour.UseIndex = false;
            this.cudHour.UseMaxNumber = true;
            this.cudHour.UseMaxSymbols = true;
            this.cudHour.UseMinNumber = true;
            this.cudHour.UseTimeMode = true;
            // 
            // bCancel
            // 
            this.bCancel.BackColor = System.Drawing.Color.Transparent;
            this.bCancel.BackColor_Clicked = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.bCancel.BackColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bCancel.BackColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bCancel.BackColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(247)))));
            this.bCancel.BackColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.bCancel.BorderColor_Disabled = System.Drawing.Color.Gainsboro;
            this.bCancel.BorderColor_Focused = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bCancel.BorderColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bCancel.BorderColor_Over = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bCancel.BorderColor_Pressed = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(203)))), ((int)(((byte)(209)))));
            this.bCancel.Borders = RensaVio.Utils.SpecialDraw.Borders.All;
            this.bCancel.BorderWidth = 1F;
            this.bCancel.BringToFrontWhenClicked = false;
            this.bCancel.Clicked = false;
            this.bCancel.ColorPercentArray = new int[] {
        50,
        10};
            this.bCancel.ColorPositionArray = new float[] {
        0F,
        1F};
            this.bCancel.CornerRadius = 29;
            this.bCancel.DisableAnotherWhenClicked = false;
            this.bCancel.FocusWhenMouseOver = false;
            this.bCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.bCancel.Font_Normal = new System.Drawing.Font("Arial", 10F);
            this.bCancel.FontColor_Normal = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(125)))), ((int)(((byte)(129)))));
            this.bCancel.GradientColor_Bottom = System.Drawing.Color.Black;
            this.bCancel.GradientColor_Top = System.Drawing.Color.White;
            this.bCancel.Icon_Clicked = null;
            this.bCancel.Icon_Disabled = null;
            this.bCancel.Icon_Focused = null;
            this.bCancel.Icon_Normal = null;
            this.bCancel.Icon_Over = null;
            this.bCancel.IconOffsetY = 2;
            this.bCancel.Image_Clicked = null;
            this.bCancel.Image_Disabled = null;
            this.bCancel.Image_Focused = null;
            this.bCancel.Image_Normal = null;
            this.bCancel.Image_Over = null;
            this.bCancel.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.InvertGradWhenFocused = false;
            this.bCancel.InvertGradWhenOver = true;
            this.bCancel.Location = new System.Drawing.Point(179, 358);
            this.bCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bCancel.Mode = RensaVio.Controls.SuperButton._Mode.Normal;
            this.bCancel.Name = "bCancel";
            this.bCancel.RemainClicked = false;
            this.bCancel.RoundedCorners = RensaVio.Utils.SpecialDraw.Corners.All;
            this.bCancel.Size = new System.Drawing.Size(96, 34);
            this.bCancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.bCancel.TabIndex = 12;
            this.bCancel.Text_Clicked = "Cancel";
            this.bCancel.Text_Disabled = "Cancel";
            this.bCancel.Text_Focused = "Cancel";
            this.bCancel.Text_Normal = "Cancel";
            this.bCancel.Text_Over = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bCancel.TextOffsetY = 3;
            this.bCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.bCancel.UseGradient = true;
            this.bCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bCancel_MouseUp);
            // 
            // NewAlarmPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.cbSunday);
            this.Controls.Add(this.cbSaturday);
            this.Controls.Add(this.cbFriday);
            this.Controls.Add(this.cbThursday);
            this.Controls.Add(this.cbWednesday);
            this.Controls.Add(this.cbTuesday);
            this.Controls.Add(this.cbMonday);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.cudAM);
            this.Controls.Add(this.cudMinutes);
            this.Controls.Add(this.cudHour);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pbHeader);
            this.Controls.Add(this.mainPanel);
            this.Name = "NewAlarmPanel";
            this.Size = new System.Drawing.Size(590, 429);
            this.VisibleChanged += new System.EventHandler(this.NewAlarmPanel_VisibleChanged);
            this.Resize += new System.EventHandler(this.NewAlarmPanel_Resize);
            this.outerPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Panel outerPanel;
        private System.Windows.Forms.Panel innerPanel;
        private Controls.CustomScrollbar customScrollbar1;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.PictureBox pbHeader;
        private System.Windows.Forms.Label lbTitle;

        private CUpDown cudHour;
        private CUpDown cudMinutes;
        private CUpDown cudAM;

        private Controls.SuperButton bSave;
        private CCheckBox cbMonday;
        private CCheckBox cbTuesday;
        private CCheckBox cbWednesday;
        private CCheckBox cbSaturday;
        private CCheckBox cbFriday;
        private CCheckBox cbThursday;
        private CCheckBox cbSunday;
        private Controls.SuperButton bCancel;
    }
}
