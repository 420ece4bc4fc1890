namespace RensaVio.Panels
{
    partial class ProgressPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressPanel));
            this.lbInfo = new System.Windows.Forms.Label();
            this.pbMan = new System.Windows.Forms.PictureBox();
            this.lbBreaks = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.Chart = new RensaVio.Controls.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.pbMan)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbInfo.Location = new System.Drawing.Point(386, 171);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(228, 241);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = resources.GetString("lbInfo.Text");
            // 
            // pbMan
            // 
            this.pbMan.Image = global::RensaVio.Properties.Resources.img_man;
            this.pbMan.Location = new System.Drawing.Point(389, 25);
            this.pbMan.Name = "pbMan";
            this.pbMan.Size = new System.Drawing.Size(225, 160);
            this.pbMan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMan.TabIndex = 0;
            this.pbMan.TabStop = false;
            // 
            // lbBreaks
            // 
            this.lbBreaks.BackColor = System.Drawing.Color.FromArgb(208, 224, 239);
            this.lbBreaks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbBreaks.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.lbBreaks.Location = new System.Drawing.Point(13, 147);
            this.lbBreaks.Name = "lbBreaks";
            this.lbBreaks.Size = new System.Drawing.Size(21, 198);
            this.lbBreaks.TabIndex = 3;
            this.lbBreaks.Text = "breaks";
            this.lbBreaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(208, 224, 239);
            this.lbTitle.Font = new System.Drawing.Font("Bebas Neue", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.lbTitle.Location = new System.Drawing.Point(52, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(221, 45);
            this.lbTitle.TabIndex = 4;
            this.lbTitle.Text = "Break Tracker";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chart
            // 
            this.Chart.AxisColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.Chart.AxisWidth = 1;
            this.Chart.BackColor = System.Drawing.Color.Transparent;
            this.Chart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Chart.BackgroundImage")));
            this.Chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Chart.BarColor = System.Drawing.Color.FromArgb(142, 194, 246);
            this.Chart.BarShadowColor = System.Drawing.Color.DimGray;
            this.Chart.DateColor = System.Drawing.Color.FromArgb(208, 224, 239);
            this.Chart.Font_BarText = null;
            this.Chart.Font_BarTextColor = System.Drawing.Color.Black;
            this.Chart.ForeColor = System.Drawing.Color.DimGray;
            this.Chart.Location = new System.Drawing.Point(40, 57);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(355, 325);
            this.Chart.TabIndex = 2;
            // 
            // ProgressPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbBreaks);
            this.Controls.Add(this.pbMan);
            this.Controls.Add(this.Chart);
            this.Controls.Add(this.lbInfo);
            this.DoubleBuffered = true;
            this.Name = "ProgressPanel";
            this.Size = new System.Drawing.Size(626, 412);
            this.VisibleChanged += new System.EventHandler(this.ProgressPanel_VisibleChanged);
            this.Resize += new System.EventHandler(this.ProgressPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbMan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbMan;
        private System.Windows.Forms.Label lbInfo;
        private RensaVio.Controls.Chart Chart;
        private System.Windows.Forms.Label lbBreaks;
        private System.Windows.Forms.Label lbTitle;
    }
}
