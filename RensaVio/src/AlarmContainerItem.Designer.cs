namespace RensaVio
{
    partial class AlarmContainerItem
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
            this.lbTime = new System.Windows.Forms.Label();
            this.lbDays = new System.Windows.Forms.Label();
            this.lbVideo = new System.Windows.Forms.Label();
            this.bEdit = new RensaVio.Controls.SuperButton();
            this.bDelete = new RensaVio.Controls.SuperButton();
            this.SuspendLayout();
            // 
            // lbTime
            // 
            this.lbTime.Location = new System.Drawing.Point(8, 12);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(90, 26);
            // 
            // lbDays
            // 
            this.lbDays.Location = new System.Drawing.Point(100, 4);
            this.lbDays.Name = "lbDays";
            this.lbDays.Size = new System.Drawing.Size(300, 20);
            // 
            // lbVideo
            // 
            this.lbVideo.Location = new System.Drawing.Point(100, 26);
            this.lbVideo.Name = "lbVideo";
            this.lbVideo.Size = new System.Drawing.Size(300, 20);
            // 
            // bEdit
            // 
            this.bEdit.BackColor_Normal = System.Drawing.Color.FromArgb(191, 221, 247);
            this.bEdit.BackColor_Over = System.Drawing.Color.FromArgb(170, 200, 255);
            this.bEdit.BackColor_Clicked = System.Drawing.Color.FromArgb(130, 200, 255);
            this.bEdit.BackColor_Focused = System.Drawing.Color.FromArgb(170, 200, 255);
            this.bEdit.Location = new System.Drawing.Point(410, 12);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(70, 26);
            this.bEdit.Text_Normal = "Edit";
            this.bEdit.Text_Over = "Edit";
            this.bEdit.Text_Clicked = "Edit";
            this.bEdit.Text_Focused = "Edit";
            this.bEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bEdit_MouseUp);
            // 
            // bDelete
            // 
            this.bDelete.BackColor_Normal = System.Drawing.Color.FromArgb(247, 200, 200);
            this.bDelete.BackColor_Over = System.Drawing.Color.FromArgb(255, 170, 170);
            this.bDelete.BackColor_Clicked = System.Drawing.Color.FromArgb(255, 130, 130);
            this.bDelete.BackColor_Focused = System.Drawing.Color.FromArgb(255, 170, 170);
            this.bDelete.Location = new System.Drawing.Point(486, 12);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(70, 26);
            this.bDelete.Text_Normal = "Delete";
            this.bDelete.Text_Over = "Delete";
            this.bDelete.Text_Clicked = "Delete";
            this.bDelete.Text_Focused = "Delete";
            this.bDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bDelete_MouseUp);
            // 
            // AlarmContainerItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.lbVideo);
            this.Controls.Add(this.bEdit);
            this.Controls.Add(this.bDelete);
            this.Name = "AlarmContainerItem";
            this.Size = new System.Drawing.Size(566, 50);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbDays;
        private System.Windows.Forms.Label lbVideo;
        private RensaVio.Controls.SuperButton bEdit;
        private RensaVio.Controls.SuperButton bDelete;
    }
}
