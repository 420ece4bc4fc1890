/*
 * Draws a selectable row made of three parts: a background image chosen by the current look
 * (Normal, Over or Clicked, or a disabled image), an inner CCheckBox near the left, and two
 * captions drawn after the inner box. The inner box holds the checked state and the radio flag.
 * This control routes the inner box's mouse, focus and checked events into its own handlers and
 * raises the change again as its own CheckedChanged. The mouse, key and focus overrides move Mode
 * between looks, and the property setters invalidate so that OnPaint picks the image again. In
 * radio mode, checking one control unchecks every other IntervalCheckBox under the same parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace RensaVio
{
    /// <summary>
    /// 表示区间控件。
    /// </summary>
    public class IntervalCheckBox : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Background images, one for each look. SetColors picks one by Enabled and Mode on each
        /// paint; if the pick is null, only a transparent fill is drawn.
        /// </summary>
        private System.Drawing.Image _imageNormal;
        private System.Drawing.Image _imageOver;
        private System.Drawing.Image _imageClicked;
        private System.Drawing.Image _imageDisabled;

        /// <summary>
        /// Image chosen by SetColors for the paint in progress. It is written just before OnPaint
        /// reads it.
        /// </summary>
        private System.Drawing.Image paintImage;

        private TextRenderingHint _textRenderingHint = TextRenderingHint.ClearTypeGridFit;
        private SmoothingMode _smoothingMode = SmoothingMode.AntiAlias;

        private bool remainClicked = true;

        private bool clicked;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inner box that holds the checked state and the radio flag. The constructor routes its
        /// events into this control.
        /// </summary>
        private CCheckBox CheckBox;


        /// <summary>
        /// CheckBox样式
        /// </summary>
        public enum _Mode
        {
            /// <summary>
            /// 正常
            /// </summary>
            Normal = 0,
            /// <summary>
            /// 滑过
            /// </summary>
            Over = 1,
            /// <summary>
            /// 按下
            /// </summary>
            Clicked = 2
        }


        #region 构造函数和内部变量
        /// <summary>
        /// IntervalCheckBox构造函数。
        /// </summary>
        public IntervalCheckBox()
        {
            // This must run first, because it creates CheckBox, which the next lines subscribe to
            // and Rearrange positions.
            InitializeComponent();
            // User painting with double buffering lets OnPaint draw the background and both
            // captions in one buffered pass.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            CheckBox.LostFocus += new EventHandler(CheckBox_LostFocus);

            CheckBox.CheckedChanged += new EventHandler<EventArgs>(XCheckedChanged);
            CheckBox.MouseUp += new MouseEventHandler(_MouseUp);
            CheckBox.MouseDown += new MouseEventHandler(_MouseDown);
            CheckBox.MouseMove += new MouseEventHandler(_MouseMove);
            Rearrange();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 注意：使用本属性要设置CheckBox的图片为单选钮的图片。
        /// </summary>
        public bool RadioBtn
        {
            get
            {
                // The flag is stored on the inner box, and InitializeComponent sets it true, so
                // radio mode is the default.
                return CheckBox.RadioBtn;
            }
            set
            {
                CheckBox.RadioBtn = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置是否呈选中状态。
        /// </summary>
        public bool Checked
        {
            get
            {
                return CheckBox.Checked;
            }
            set
            {
                CheckBox.Checked = value;
                // Siblings are cleared only in radio mode, here and in XCheckedChanged.
                if (RadioBtn)
                {
                    ResetAnother2();
                }
                Invalidate();
            }
        }


        /// <summary>
        /// CheckBox样式
        /// </summary>
        public System.Drawing.Image ImageNormal
        {
            get
            {
                return _imageNormal;
            }
            set
            {
                _imageNormal = value;
                Invalidate();
            }
        }

        /// <summary>
        /// CheckBox样式
        /// </summary>
        public System.Drawing.Image ImageOver
        {
            get
            {
                return _imageOver;
            }
            set
            {
                _imageOver = value;
                Invalidate();
            }
        }

        /// <summary>
        /// CheckBox样式
        /// </summary>
        public System.Drawing.Image ImageClicked
        {
            get
            {
                return _imageClicked;
            }
            set
            {
                _imageClicked = value;
                Invalidate();
            }
        }
        /// <summary>
        /// CheckBox样式
        /// </summary>
        public System.Drawing.Image ImageDisabled
        {
            get
            {
                return _imageDisabled;
            }
            set
            {
                _imageDisabled = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Font of the second caption. When it is null, OnPaint uses Font instead.
        /// </summary>
        public Font Font2
        {
            get
            {
                return font2;
            }
            set
            {
                font2=value;
                Invalidate();
            }
        }
        /// <summary>
        /// Pixels added to the centred y of the first caption, 4 by default.
        /// </summary>
        public int OffsetY
        {
            get
            {
                return offsetY;
            }
            set
            {
                offsetY=value;
                Invalidate();
            }
        }
        Font font2;
        int offsetY = 4;
        /// <summary>
        /// Vertical shift of the second caption, fixed at 3; no property sets it.
        /// </summary>
        int offsetY2 = 3;
        private _Mode mode;
        /// <summary>
        /// SetColors reads this at paint time. The mouse, key and focus handlers move it between
        /// Normal, Over and Clicked.
        /// </summary>
        public _Mode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
                Invalidate();
            }
        }
        /// <summary>
        /// First caption, drawn 15 px right of the inner box; Caption2 follows directly after its
        /// measured width.
        /// </summary>
        public String Caption
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                Invalidate();
            }
        }
        public String Caption2
        {
            get
            {
                return text2;
            }
            set
            {
                text2 = value;
                Invalidate();
            }
        }
        private String text = "";
        private String text2 = "";
        #endregion

        #region 其他公共属性
        /// <summary>
        /// 获取绘制文本所需的渲染质量。
        /// </summary>
        public TextRenderingHint TextRenderingHint
        {
            get { return _textRenderingHint; }
            set { _textRenderingHint = value; this.Invalidate(); }
        }

        /// <summary>
        /// 获取绘制所需的呈现质量。
        /// </summary>
        public SmoothingMode SmoothingMode
        {
            get { return _smoothingMode; }
            set { _smoothingMode = value; this.Invalidate(); }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 在CheckBox选中状态变化时触发。
        /// </summary>
        public event EventHandler<EventArgs> CheckedChanged;

        /// <summary>
        /// Handles a release on the inner box. It calls base.OnMouseUp and not this class's
        /// override, so no _Click runs; the toggle arrives through the inner box's CheckedChanged.
        /// The position is shifted into this control's coordinates before the hit test.
        /// </summary>
        private void _MouseUp(object sender, MouseEventArgs e)
        {
            mouseClicked = false;
            if (this.ClientRectangle.Contains(e.X + CheckBox.Left, e.Y + CheckBox.Top))
            {
                Mode = _Mode.Over;
            }
            else
            {
                Mode = _Mode.Normal;
            }
            base.OnMouseUp(e);
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            // Only the press matters here, so that OnMouseDown sets mouseClicked; the position is
            // passed as 0,0.
            OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, 0, 0, e.Delta));
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            // The inner box's coordinates are moved into this control's, which OnMouseMove tests
            // against its client area.
            this.OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + CheckBox.Left, e.Y + CheckBox.Top, e.Delta));
        }

        /// <summary>
        /// Shared by the inner box's CheckedChanged and by _Click. In radio mode a checked box
        /// first clears its siblings, and then CheckedChanged is raised with this control as sender
        /// instead of the inner box.
        /// </summary>
        private void XCheckedChanged(object sender, EventArgs e)
        {
            if (RadioBtn)
                ResetAnother2();
            OnCheckedChanged(new EventArgs());
        }

        private void OnCheckedChanged(EventArgs e)
        {
            // Copying to a local means a handler removed between the null test and the call cannot
            // leave the invocation null.
            EventHandler<EventArgs> handl = CheckedChanged;
            if (handl != null)
            {
                handl(this, e);
            }
        }


        private void Rearrange()
        {
            // x is fixed at 15, and y centres the box vertically: a height of 58 and a box height
            // of 24 give (58 - 24) / 2 = 17. OnResize runs this again.
            CheckBox.Location = new Point(15, (ClientRectangle.Height - CheckBox.Height) / 2);
        }
        #endregion

        #region 功能函数
        private void CheckBox_LostFocus(object sender, EventArgs e)
        {
            // Focus leaving the inner box resets the look through _Leave.
            _Leave();
        }

        /// <summary>
        /// 重设其他控件的Mode为_Mode.Normal
        /// </summary>
        private void ResetAnother()
        {
            if (Parent == null)
            {
                return;
            }

            IntervalCheckBox ccb;

            foreach (System.Windows.Forms.Control ctrl in Parent.Controls)
            {
                if (!ctrl.Equals(this))
                {
                    ccb = ctrl as IntervalCheckBox;
                    if (ccb != null)
                    {
                        if (ccb.Enabled)
                        {
                            ccb.Mode = _Mode.Normal;
                        }
                        ccb.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// 重设其他控件的Checked属性为false
        /// </summary>
        private void ResetAnother2()
        {
            if (Parent == null)
            {
                return;
            }
            // Only a checked box clears the others. When a sibling's Checked setter calls back
            // here with false, this check ends the chain, so the loop goes only one level deep.
            if (!Checked)
            {
                return;
            }

            IntervalCheckBox ccb;

            foreach (System.Windows.Forms.Control ctrl in Parent.Controls)
            {
                if (!ctrl.Equals(this))
                {
                    ccb = ctrl as IntervalCheckBox;
                    if (ccb != null)
                    {
                        // Siblings are unchecked whether they are enabled or not, and the change
                        // goes through their Checked setter.
                        ccb.Checked = false;
                        ccb.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// 设置符合本模式的背景图片。
        /// </summary>
        private void SetColors()
        {
            // A disabled control shows the disabled image whatever Mode holds.
            if (Enabled)
            {
                switch (Mode)
                {
                    case _Mode.Normal:
                        setColors(_imageNormal);
                        break;
                    case _Mode.Over:
                        setColors(_imageOver);
                        break;
                    case _Mode.Clicked:
                        setColors(_imageClicked);
                        break;
                }
            }
            else
            {
                setColors(_imageDisabled);
            }

        }

        private void setColors(System.Drawing.Image img)
        {
            paintImage = img;
        }
        #endregion

        #region 重写方法

        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();

            SetColors();

            e.Graphics.SmoothingMode = _smoothingMode;
            e.Graphics.TextRenderingHint = _textRenderingHint;
            if (paintImage != null)
            {
                // The image is stretched over the whole client area.
                e.Graphics.DrawImage(paintImage, ClientRectangle);
            }
            else
            {
                using (SolidBrush backBrush = new SolidBrush(Color.Transparent))
                    e.Graphics.FillRectangle(backBrush, ClientRectangle);
            }

            SizeF sz;
            sz = e.Graphics.MeasureString(text, Font);
            SolidBrush textBrush = new SolidBrush(ForeColor);
            // x starts 15 px right of the inner box, and y centres the measured text and then adds
            // offsetY. For example, a height of 58 and a text height of 20 give (58 - 20) / 2 + 4
            // = 23.
            e.Graphics.DrawString(text, Font, textBrush, new Point(
                    CheckBox.Right + 15, (ClientRectangle.Height - (int)sz.Height) / 2 + offsetY));

            Font captionFont2 = font2;
            if (captionFont2 == null)
            {
                // Without Font2 the second caption follows the control's Font.
                captionFont2 = Font;
            }
            SizeF sz2 = e.Graphics.MeasureString(text2, captionFont2);
            // Starts where the first caption's measured width ends. Its y is centred on its own
            // font's height plus offsetY2, so the two captions can differ in size and still line
            // up.
            e.Graphics.DrawString(text2, captionFont2, textBrush, new Point(
                   CheckBox.Right + 15 + (int)sz.Width, (ClientRectangle.Height - (int)sz2.Height) / 2 + offsetY2));
            textBrush.Dispose();


            ResumeLayout();
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // Keeps the inner box centred vertically after each size change.
            Rearrange();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            if (Enabled)
            {
                // When the control is re-enabled while it has capture, has focus or is under the
                // pointer, the look returns to Over. The field is written directly, so this path
                // does not call Invalidate itself.
                if (Capture || Focused || RectangleToScreen(ClientRectangle).Contains(Control.MousePosition))
                {
                    mode = _Mode.Over;
                }
            }

            base.OnEnabledChanged(e);
        }



        #region 鼠标操作及键盘操作(控件获得焦点等设置为滑过状态)
        private void _Click()
        {
            // The pressed look is set first, even when the radio test below ends the click.
            Mode = _Mode.Clicked;
            // In radio mode a checked box cannot be unchecked by clicking; only checking a sibling
            // clears it.
            if (RadioBtn && Checked)
            {
                return;
            }
            // Toggles from the inner box's current state.
            Checked = !CheckBox.Checked;
            XCheckedChanged(this, new EventArgs());
        }
        private void _Click2()
        {
            Mode = _Mode.Clicked;
            XCheckedChanged(this, new EventArgs());
        }
        private void _Enter()
        {
            Mode = _Mode.Over;
        }
        private void _Leave()
        {
            // Focus keeps the Over look, so the current box stays marked after the pointer leaves.
            if (Focused)
            {
                Mode = _Mode.Over;
            }
            else
            {
                Mode = _Mode.Normal;
            }
        }
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            _Enter();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            // MouseLeave also fires when the pointer moves onto the inner box. The look is reset
            // only if the pointer is really outside the control's screen rectangle.
            if (!RectangleToScreen(ClientRectangle).Contains(Control.MousePosition))
            {
                _Leave();
            }
        }

        /// <summary>
        /// True from a press until its release, whether the press came on this control or was
        /// forwarded from the inner box. OnMouseMove uses it to update the pressed look while a
        /// button is held.
        /// </summary>
        private bool mouseClicked;
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mouseClicked = true;
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            mouseClicked = false;
            // A release inside counts as a click: it toggles and then shows Over. A release
            // outside cancels and leaves Checked unchanged.
            if (this.ClientRectangle.Contains(e.Location))
            {
                _Click();
                Mode = _Mode.Over;
            }
            else
            {
                Mode = _Mode.Normal;
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // While a button is held, moving out drops the pressed look and moving back restores
            // it, matching whether a release at that point would click.
            if (mouseClicked)
            {
                //绘制相应图片
                if (this.ClientRectangle.Contains(e.Location))
                {
                    if (Mode != _Mode.Clicked)
                    {
                        Mode = _Mode.Clicked;
                    }
                }
                else
                {
                    Mode = _Mode.Normal;
                }
            }
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // The key shows the pressed look; its release clicks, through OnKeyUp.
            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                Mode = _Mode.Clicked;
            }
        }

        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                _Leave();
                // Sends a synthetic left release at 0,0. That point lies inside the client area
                // for any non-empty size, so the key goes through _Click and ends in the Over
                // look.
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            _Enter();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _Leave();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _Enter();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }
        #endregion

        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the inner box in radio mode, with its images loaded from this control's
        /// resources, an empty caption and no focus border, at 15,3 inside a transparent control of
        /// 269 by 58.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntervalCheckBox));
            this.CheckBox = new global::RensaVio.CCheckBox();
            this.SuspendLayout();
            // 
            // CheckBox
            // 
            this.CheckBox.AutoSize = true;
            this.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox.Caption = "";
            this.CheckBox.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox.Checked = false;
            this.CheckBox.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.CheckBox.Image_Checked = ((System.Drawing.Image)(resources.GetObject("CheckBox.Image_Checked")));
            this.CheckBox.Image_Disabled = ((System.Drawing.Image)(resources.GetObject("CheckBox.Image_Disabled")));
            this.CheckBox.Image_Empty = ((System.Drawing.Image)(resources.GetObject("CheckBox.Image_Empty")));
            this.CheckBox.Image_Undetermined = ((System.Drawing.Image)(resources.GetObject("CheckBox.Image_Undetermined")));
            this.CheckBox.Location = new System.Drawing.Point(15, 3);
            this.CheckBox.Mode = global::RensaVio.CCheckBox._Mode.Empty;
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.RadioBtn = true;
            this.CheckBox.ShowFocus = false;
            this.CheckBox.Size = new System.Drawing.Size(26, 24);
            this.CheckBox.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.CheckBox.TabIndex = 0;
            this.CheckBox.TextOffsetY = 1;
            this.CheckBox.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // IntervalCheckBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.CheckBox);
            this.Name = "IntervalCheckBox";
            this.Size = new System.Drawing.Size(269, 58);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
