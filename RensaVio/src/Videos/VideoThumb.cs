using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaVio.Videos
{
    /// <summary>
    /// One choosable clip: its thumbnail and title. Only one VideoThumb of a parent is checked at a
    /// time, and the first one added to a parent starts checked.
    /// </summary>
    public class VideoThumb : CCheckBox
    {
        private static readonly Color checkedColor = Color.FromArgb(214, 233, 247);
        private static readonly Color borderColor = Color.FromArgb(142, 194, 246);

        public string KeyVideoName { get; private set; }

        public VideoData VideoData { get; private set; }

        /// <summary>
        /// Checking one unchecks the other VideoThumbs of the same parent.
        /// </summary>
        public new bool Checked
        {
            get
            {
                return base.Checked;
            }
            set
            {
                base.Checked = value;
                if (value)
                    UncheckOthers();
            }
        }

        public VideoThumb()
        {
            this.Size = new Size(160, 56);
            this.BackColor = Color.White;
            this.ForeColor = Color.FromArgb(103, 125, 129);
            // Not focusable, so a click does not make the auto-scrolling parent jump to show the
            // whole thumb behind the scrollbar's back.
            this.SetStyle(ControlStyles.Selectable, false);
            this.CheckedChanged += VideoThumb_CheckedChanged;
        }

        public void AddVT(Control parent, string key, VideoData vd, Font font)
        {
            this.KeyVideoName = key;
            this.VideoData = vd;
            this.Caption = vd.Title;
            this.Font = font;

            bool first = true;
            foreach (Control c in parent.Controls)
                if (c is VideoThumb)
                    first = false;
            parent.Controls.Add(this);
            if (first)
                Checked = true;
        }

        private void UncheckOthers()
        {
            if (this.Parent == null)
                return;
            foreach (Control c in this.Parent.Controls)
            {
                VideoThumb vt = c as VideoThumb;
                if (vt != null && vt != this)
                    vt.Checked = false;
            }
        }

        private void VideoThumb_CheckedChanged(object sender, EventArgs e)
        {
            if (Checked)
                UncheckOthers();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The thumb has no state images; it draws its own look instead of CCheckBox's.
            Graphics g = e.Graphics;
            g.SmoothingMode = this.SmoothingMode;
            g.TextRenderingHint = this.TextRenderingHint;
            Rectangle r = this.ClientRectangle;
            if (Checked)
            {
                using (SolidBrush b = new SolidBrush(checkedColor))
                    g.FillRectangle(b, r);
                using (Pen p = new Pen(borderColor, 2))
                    g.DrawRectangle(p, 1, 1, r.Width - 2, r.Height - 2);
            }
            else
            {
                g.Clear(this.BackColor);
            }

            Rectangle pic = new Rectangle(4, 4, (r.Height - 8) * 4 / 3, r.Height - 8);
            Image img = VideoData != null ? VideoData.Thumbnail : null;
            if (img != null)
                g.DrawImage(img, pic);
            else
                g.FillRectangle(Brushes.Gainsboro, pic);

            using (SolidBrush b = new SolidBrush(this.ForeColor))
            using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center })
                g.DrawString(this.Caption, this.Font, b, new RectangleF(pic.Right + 4, this.TextOffsetY, r.Width - pic.Right - 6, r.Height), sf);
        }
    }
}
