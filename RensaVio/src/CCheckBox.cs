/*
 * A Windows Forms control that draws a check box or radio button from images the caller supplies,
 * with a text caption beside them. It draws no built-in glyph of its own. The current mode (Empty,
 * Checked or Undetermined) picks the image at paint time, and a disabled control uses the disabled
 * image instead. Each property setter stores its value and calls Invalidate, so OnPaint redraws
 * from the fields. A mouse-up inside the control, or a Space or Return key-up, changes the mode
 * through _Click and raises CheckedChanged. In radio mode it also empties every other CCheckBox
 * with the same parent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace RensaVio
{
    /// <summary>
    /// The mode field holds the check state. The Checked getter reads mode rather than _check, so
    /// Checked and Mode always agree.
    /// </summary>
    public class CCheckBox : UserControl
    {
        #region Constant

        /// <summary>
        /// Clicks only ever set Empty or Checked. Undetermined is reached only through the Mode
        /// setter, and the next click turns it into Checked.
        /// </summary>
        public enum _Mode
        {
            Empty,
            Checked,
            Undetermined
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Applied to the Graphics object at the start of every OnPaint.
        /// </summary>
        public TextRenderingHint TextRenderingHint
        {
            get
            {
                return _textRenderingHint;
            }
            set
            {
                _textRenderingHint = value;
                Invalidate();
            }
        }
        public SmoothingMode SmoothingMode
        {
            get
            {
                return _smoothingMode;
            }
            set
            {
                _smoothingMode = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Shown whenever Enabled is false, whatever the current mode.
        /// </summary>
        public Image Image_Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                Invalidate();
            }
        }
        public Image Image_Empty
        {
            get
            {
                return this._empty;
            }
            set
            {
                this._empty = value;
                Invalidate();
            }
        }
        public Image Image_Checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                this._checked = value;
                Invalidate();
            }
        }
        public Image Image_Undetermined
        {
            get
            {
                return this._undetermined;
            }
            set
            {
                this._undetermined = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Defaults to true, so a new control acts as a radio button. Clicking it while it is
        /// checked does nothing, and checking it clears its siblings.
        /// </summary>
        public bool RadioBtn
        {
            get
            {
                return this._radio_btn;
            }
            set
            {
                this._radio_btn = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The focus rectangle is drawn only when this is true and the control also has focus.
        /// </summary>
        public bool ShowFocus
        {
            get
            {
                return this.showFocusRect;
            }
            set
            {
                this.showFocusRect = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The getter returns true for Undetermined as well as Checked. The setter maps true to
        /// Checked and false to Empty. It raises no CheckedChanged and leaves sibling boxes alone.
        /// </summary>
        public bool Checked
        {
            get
            {
                if (mode != _Mode.Empty)
                {
                    return true;
                }
                return false;
            }
            set
            {
                this._check = value;
                if (this._check)
                {
                    mode = _Mode.Checked;
                }
                else
                {
                    mode = _Mode.Empty;
                }
                Invalidate();
            }
        }
        /// <summary>
        /// Setting Mode directly raises no event and clears no siblings; only clicks and keys do
        /// that.
        /// </summary>
        public _Mode Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Pixels added to the vertically centred caption position (default 1, so the text sits one
        /// pixel low).
        /// </summary>
        public int TextOffsetY
        {
            get
            {
                return this.textOffsetY;
            }
            set
            {
                this.textOffsetY = value;
                Invalidate();
            }
        }
        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
                Invalidate();
            }
        }
        public Color FocusBorderColor
        {
            get
            {
                return this.focusBorderColor;
            }
            set
            {
                this.focusBorderColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Only five alignments have their own case in OnPaint. Any other value keeps the default
        /// layout: image at the top-left, caption just to its right.
        /// </summary>
        public ContentAlignment CheckBoxAlignment
        {
            get
            {
                return this.checkBoxAlignment;
            }
            set
            {
                this.checkBoxAlignment = value;
                Invalidate();
            }
        }

        #endregion

        #region Private Variable

        private TextRenderingHint _textRenderingHint = TextRenderingHint.ClearTypeGridFit;
        private SmoothingMode _smoothingMode = SmoothingMode.AntiAlias;

        private System.ComponentModel.IContainer components;

        private Image _empty;
        private Image _checked;
        private Image _undetermined;
        private Image _disabled;
        private bool showFocusRect = true;
        private bool _radio_btn = true;
        /// <summary>
        /// Refilled by SetColors at the start of each paint and read only by OnPaint.
        /// </summary>
        private Image paintImage;
        private bool mouseClicked = false;
        private int textOffsetY = 1;
        private string caption = "";
        private bool _check;
        /// <summary>
        /// Starts as Empty, the enum's first member.
        /// </summary>
        private _Mode mode;
        private Color focusBorderColor = Color.DeepSkyBlue;
        private ContentAlignment checkBoxAlignment = ContentAlignment.MiddleLeft;
        #endregion

        /// <summary>
        /// UserPaint with double buffering makes OnPaint draw every pixel through an off-screen
        /// buffer, which stops the flicker that repaints on each focus or mouse change would cause.
        /// </summary>
        public CCheckBox()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Private Mehtods

        /// <summary>
        /// Acts only when radio mode is on, this box is Checked and it has a parent. Only direct
        /// siblings in Parent.Controls are emptied; boxes nested in other containers are untouched.
        /// The siblings' own RadioBtn value is not checked, and because it uses setters, no
        /// CheckedChanged is raised for them.
        /// </summary>
        private void ResetAnother()
        {
            if (!this.RadioBtn)
            {
                return;
            }

            if (this.mode != _Mode.Checked)
            {
                return;
            }

            if (this.Parent == null)
            {
                return;
            }

            foreach (Control c in this.Parent.Controls)
            {
                if (!c.Equals(this))
                {
                    CCheckBox rdb = c as CCheckBox;
                    if (rdb != null)
                    {
                        rdb.Checked = false;
                        rdb.Mode = _Mode.Empty;
                        rdb.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the image for the current mode. Enabled false overrides the mode and selects the
        /// disabled image.
        /// </summary>
        private void SetColors()
        {
            if (this.Enabled)
            {
                switch (this.Mode)
                {
                    case _Mode.Checked:
                        setColors(Image_Checked);
                        break;
                    case _Mode.Empty:
                        setColors(Image_Empty);
                        break;
                    case _Mode.Undetermined:
                        setColors(Image_Undetermined);
                        break;
                }
            }
            else
            {
                setColors(this.Image_Disabled);
            }
        }

        private void setColors(Image img)
        {
            paintImage = img;
        }
        #endregion

        #region Base class related Implementation

        /// <summary>
        /// Layout example for MiddleLeft with client height 37, a 20x20 image and a caption 15
        /// high. The image goes at y=(37-20)/2=8. The caption goes at x=20 and
        /// y=(int)(37-15)/2+1=12. The int cast applies to the difference before halving.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.SuspendLayout();

            this.SetColors();

            e.Graphics.SmoothingMode = this._smoothingMode;
            e.Graphics.TextRenderingHint = this._textRenderingHint;

            // With no image for the current mode the image area is empty and the caption still drawn.
            Size imageSize = paintImage != null ? paintImage.Size : Size.Empty;
            Rectangle imageRect = new Rectangle(0, 0, imageSize.Width, imageSize.Height);
            SizeF textSize = e.Graphics.MeasureString(this.caption, this.Font);
            // These defaults serve TopLeft, any alignment without a case, and the caption position
            // under MiddleCenter, which changes only the image.
            PointF pntset = new PointF(imageRect.Width, (int)(this.ClientRectangle.Height - textSize.Height) / 2 + this.textOffsetY);
            switch (this.checkBoxAlignment)
            {
                case ContentAlignment.TopLeft:
                    imageRect = new Rectangle(0, 0, imageSize.Width, imageSize.Height);
                    pntset = new PointF(imageRect.Width, (int)(this.ClientRectangle.Height - textSize.Height) / 2 + this.textOffsetY);
                    break;
                case ContentAlignment.MiddleLeft:
                    imageRect = new Rectangle(0, (this.ClientRectangle.Height - imageSize.Height) / 2,
                                                    imageSize.Width, imageSize.Height);
                    pntset = new PointF(imageRect.Width, (int)(this.ClientRectangle.Height - textSize.Height) / 2 + this.textOffsetY);
                    break;
                case ContentAlignment.MiddleRight:
                    {
                        Rectangle clientRect = this.ClientRectangle;
                        // For right alignment the image ends one pixel short of the right edge and
                        // the caption starts at x=0.
                        imageRect = new Rectangle(clientRect.Width - imageSize.Width - 1, (this.ClientRectangle.Height - imageSize.Height) / 2,
                                                        imageSize.Width, imageSize.Height);
                        pntset = new PointF(0, (int)(this.ClientRectangle.Height - textSize.Height) / 2 + this.textOffsetY);
                        break;
                    }
                case ContentAlignment.TopRight:
                    {
                        Rectangle clientRect = this.ClientRectangle;
                        imageRect = new Rectangle(clientRect.Width - imageSize.Width - 1, 0,
                                                        imageSize.Width, imageSize.Height);
                        pntset = new PointF(0, (int)(this.ClientRectangle.Height - textSize.Height) / 2 + this.textOffsetY);
                        break;
                    }
                case ContentAlignment.MiddleCenter:
                    {
                        Rectangle clientRect = this.ClientRectangle;
                        imageRect = new Rectangle((clientRect.Width - imageSize.Width) / 2, (this.ClientRectangle.Height - imageSize.Height) / 2,
                                                        imageSize.Width, imageSize.Height);
                        break;
                    }
            }

            // With no image the rectangle is zero-sized, so the transparent fill covers nothing
            // and only the caption is visible.
            if (paintImage != null)
            {
                e.Graphics.DrawImage(paintImage, imageRect);
            }
            else
            {
                using (SolidBrush backBrush = new SolidBrush(Color.Transparent))
                    e.Graphics.FillRectangle(backBrush, imageRect);
            }

            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                e.Graphics.DrawString(this.caption,
                                 this.Font,
                                 textBrush,
                                 pntset);

            // The outline is inset by one pixel so the one-pixel pen stays inside the client area.
            if (this.showFocusRect)
            {
                if (this.Focused)
                {
                    Rectangle Rect = this.ClientRectangle;
                    Rect.Inflate(-1, -1);
                    using (Pen focusPen = new Pen(this.FocusBorderColor, 1))
                        e.Graphics.DrawRectangle(
                                            focusPen,
                                            Rect
                    );
                }
            }

            // Balances the SuspendLayout at the top of OnPaint.
            this.ResumeLayout();
        }

        /// <summary>
        /// The preferred size used by AutoSize. It reserves a square the width of the current
        /// Height for the image and ignores the image's real size. Then it adds the caption width
        /// and 2 pixels. Example: height 37 and a caption measuring 60x15 give 99x37. An empty
        /// caption gives 39x37. The height grows only when the text is taller than the control.
        /// </summary>
        private Size _size
        {
            get
            {
                Size controlAutoSize = new Size(this.Height, this.Height);
                SizeF textSize = new SizeF(0, 0);

                if (!string.IsNullOrEmpty(this.caption))
                {
                    using (Graphics g = this.CreateGraphics())
                        textSize = g.MeasureString(this.caption, this.Font);
                }

                Size TxtSize = textSize.ToSize();

                if (TxtSize.Height > controlAutoSize.Height)
                {
                    Size TSize = textSize.ToSize();
                    return new Size(TSize.Width + controlAutoSize.Width + 2, (int)textSize.Height);
                }
                else
                {
                    return new Size(textSize.ToSize().Width + controlAutoSize.Width + 2, controlAutoSize.Height);
                }
            }
        }

        /// <summary>
        /// Only forwards to the base class. The disabled image is picked up at the next paint
        /// through SetColors.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Empty and Undetermined both become Checked; Checked becomes Empty. The event fires after
        /// the mode has changed, so handlers see the new state. It fires before ResetAnother, so
        /// siblings are still unchanged at that point.
        /// </summary>
        private void _Click()
        {
            if (this.Mode != _Mode.Checked)
            {
                this.Mode = _Mode.Checked;
            }
            else
            {
                this.Mode = _Mode.Empty;
            }

            OnCheckedChanged(new EventArgs());
        }

        /// <summary>
        /// Setting Size raises OnResize again, but the second pass finds the sizes equal and stops.
        /// With AutoSize on, any width or height a caller sets is overwritten by _size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if ((this.AutoSize) && (this.Size != this._size))
            {
                this.Size = this._size;
            }
            base.OnResize(e);
        }

        private void _Enter()
        {
            this.Invalidate();
        }

        private void _Leave()
        {
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this._Enter();
        }
        /// <summary>
        /// Checks the pointer in screen coordinates and skips the repaint while it is still over
        /// the client area.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!this.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
            {
                this._Leave();
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mouseClicked = true;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
        /// <summary>
        /// KeyData includes modifiers, so only a plain Space or Return matches; Shift+Space, for
        /// example, does not. The fake left-button release at (0,0) lies inside a non-empty client
        /// rectangle, so a key press follows the same toggle path as a click. It also raises
        /// MouseUp for subscribers.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                this._Leave();
                this.OnMouseUp(
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)
                    );
            }
        }
        /// <summary>
        /// In radio mode, clicking a box that is already checked returns early. That skips
        /// base.OnMouseUp, so MouseUp subscribers get nothing in this case. A release outside the
        /// control changes nothing.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseClicked = false;
            if (this.ClientRectangle.Contains(e.Location))
            {
                if (this.RadioBtn)
                {
                    if (this.mode == _Mode.Checked)
                    {
                        return;
                    }
                }
                this._Click();
                // Runs once this box is Checked, which is when ResetAnother acts.
                this.ResetAnother();
            }
            base.OnMouseUp(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Enter, Leave, GotFocus and LostFocus only repaint, so the focus rectangle follows
        /// keyboard focus.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this._Enter();
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this._Leave();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this._Enter();
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this._Leave();
        }
        #endregion

        /// <summary>
        /// Raised only from _Click, that is after a mouse or key toggle, never from the Checked or
        /// Mode setters.
        /// </summary>
        public event EventHandler<EventArgs> CheckedChanged;

        #region Private method
        /// <summary>
        /// Copies the delegate first so that an unsubscribe between the null check and the call
        /// cannot leave a null to invoke.
        /// </summary>
        private void OnCheckedChanged(EventArgs e)
        {
            var handler = CheckedChanged;
            if (handler != null)
                handler(this, e);
        }
        #endregion

        /// <summary>
        /// Sets a transparent background, no automatic scaling and a default size of 34x37. The
        /// caption area needs a larger width than this.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CCheckBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "CCheckBox";
            this.Size = new System.Drawing.Size(34, 37);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base class release the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
