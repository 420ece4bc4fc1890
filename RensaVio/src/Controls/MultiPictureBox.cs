/*
 * Extends PictureBox into an image button that swaps among normal, hover, pressed and disabled
 * images and draws its Text on top. Mouse, keyboard and focus overrides call _Enter, _Leave and
 * _Click, which set Mode. Each change to Mode or to an image goes through ChangeImage, which picks
 * the Image and the text offset for that state. OnPaint then draws the text either centred or at
 * TextPosition shifted by that offset. LockAsClicked holds the shown image between alternate
 * clicks, and RemainClicked keeps the pressed look after the pointer or focus leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaVio.Controls
{
  public class MultiPictureBox : PictureBox
  {
    System.Drawing.Text.TextRenderingHint _textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    System.Drawing.Drawing2D.SmoothingMode _smoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    Font font2 = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point);
    string text2 = "";
    Color foreColor2 = Color.Black;
    Point? textPosition = null;
    /// <summary>
    /// Text shifts for the hover and pressed states. They are added only on an axis that is not
    /// centred.
    /// </summary>
    Point offsetOver = new Point(-1, -1);
    Point offsetPressed = new Point(1, 1);
    Point offset = new Point(0, 0);

    Image image_Normal = null;
    Image image_Focused = null;
    Image image_Clicked = null;
    Image image_Disabled = null;
    /// <summary>
    /// True from mouse down until mouse up, so OnMouseMove reacts only to drags made while the
    /// button is held.
    /// </summary>
    bool mouseClicked = false;
    bool hor_center = true;
    bool ver_center = true;

    public bool RemainClicked { get; set; }

    public bool Clicked { get; set; }

    bool isSimplePictureBox = false;

    public bool IsSimplePictureBox
    {
      get { return isSimplePictureBox; }
      set
      {
        isSimplePictureBox = value;
        ChangeImage();
      }
    }

    /// <summary>
    /// While locked is true, ChangeImage leaves the image alone. When lockAsClicked is set, each
    /// click flips locked.
    /// </summary>
    bool locked = false, lockAsClicked = false;

    public bool LockAsClicked
    {
      get { return lockAsClicked; }
      set
      {
        lockAsClicked = value;
        if (!value)
        {
          locked = false;
          ChangeImage();
        }
      }
    }

    public enum _Mode { Normal, Over, Clicked }

    _Mode mode = _Mode.Normal;
    public _Mode Mode
    {
      get { return mode; }
      set
      {
        mode = value;
        ChangeImage();
      }
    }

    /// <summary>
    /// Mode is set before locked flips. On the first click the pressed image is shown and then
    /// locked becomes true, which freezes it. On the next click ChangeImage is skipped and locked
    /// returns to false, so the following mouse up can restore the hover image.
    /// </summary>
    void _Click()
    {
      Mode = _Mode.Clicked;
      if (LockAsClicked)
        locked = !locked;
      else if (RemainClicked)
        this.Clicked = true;
    }

    void _Enter()
    {
      Mode = _Mode.Over;
    }

    /// <summary>
    /// With RemainClicked, Clicked stays true after a press, so losing both pointer and focus shows
    /// the pressed image instead of the normal one. Only OnMouseUp outside the control clears
    /// Clicked.
    /// </summary>
    void _Leave()
    {
      if (RemainClicked && this.Clicked)
      {
        if (this.Focused)
          Mode = _Mode.Over;
        else Mode = _Mode.Clicked;
      }
      else if (this.Focused)
        Mode = _Mode.Over;
      else Mode = _Mode.Normal;
    }

    /// <summary>
    /// IsSimplePictureBox always shows Image_Normal with no offset. When disabled, Image_Disabled
    /// is shown and the offset keeps its last value. A locked control changes nothing here.
    /// </summary>
    void ChangeImage()
    {
      if (IsSimplePictureBox)
      {
        Image = Image_Normal;
        offset = new Point(0, 0);
      }
      else if (!locked)
      {
        if (this.Enabled)
          switch (Mode)
          {
            case _Mode.Normal:
              Image = Image_Normal;
              offset = new Point(0, 0);
              break;
            case _Mode.Clicked:
              Image = Image_Clicked;
              offset = offsetPressed;
              break;
            case _Mode.Over:
              Image = Image_Focused;
              offset = offsetOver;
              break;
          }
        else
          Image = Image_Disabled;
      }
    }

    /// <summary>
    /// Turning the lock off clears locked and refreshes the image. Turning it back on restores
    /// toggling, starting from the unlocked state.
    /// </summary>
    public void Reset()
    {
      if (this.LockAsClicked)
      {
        this.LockAsClicked = false;
        this.LockAsClicked = true;
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // The hint and smoothing are set before base painting, so the Graphics carries them for both
      // the image and the text.
      e.Graphics.TextRenderingHint = TextRenderingHint;
      e.Graphics.SmoothingMode = SmoothingMode;
      base.OnPaint(e);
      // Exceptions thrown while measuring or drawing the text are caught and dropped, leaving the
      // base painting in place.
      try
      {
        if (!string.IsNullOrEmpty(Text) && this.Font != null)
        {
          SizeF size = e.Graphics.MeasureString(this.Text, this.Font1);
          // With no TextPosition, the centred point is computed once and stored. For a 100x40
          // client and 30x12 text it becomes (35, 14).
          if (TextPosition == null)
            this.TextPosition = new Point((int)((this.ClientRectangle.Width - size.Width) / 2),
              (int)((this.ClientRectangle.Height - size.Height) / 2));

          SolidBrush textBrush = new SolidBrush(ForeColor);
          // Centred axes ignore the hover or pressed offset. With the example above, only
          // horizontal centring, and a pressed offset of (1, 1), the text is drawn at (35, 15).
          if (HorizontalCentered)
          {
            if (VerticalCentered)
            {
              e.Graphics.DrawString(Text, Font1, textBrush,
                new Point((int)((this.ClientRectangle.Width - size.Width) / 2),
                  (int)((this.ClientRectangle.Height - size.Height) / 2)));
            }
            else
            {
              e.Graphics.DrawString(Text, Font1, textBrush,
                new Point((int)((this.ClientRectangle.Width - size.Width) / 2),
                  TextPosition.Value.Y + offset.Y));
            }
          }
          else
          {
            if (VerticalCentered)
            {
              e.Graphics.DrawString(Text, Font1, textBrush,
                new Point(TextPosition.Value.X + offset.X,
                  (int)((this.ClientRectangle.Height - size.Height) / 2)));
            }
            else
            {
              e.Graphics.DrawString(Text, Font1, textBrush,
                new Point(TextPosition.Value.X + offset.X, TextPosition.Value.Y + offset.Y));
            }
          }
          textBrush.Dispose();
        }
      }
      catch (Exception)
      {
      }
    }

    public bool HorizontalCentered
    {
      get { return hor_center; }
      set
      {
        hor_center = value;
        this.Invalidate();
      }
    }

    public bool VerticalCentered
    {
      get { return ver_center; }
      set
      {
        ver_center = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Hides the base Text so that each assignment repaints the drawn text.
    /// </summary>
    public new string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        base.Text = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// An alias for Text.
    /// </summary>
    public string Text1
    {
      get { return Text; }
      set
      {
        Text = value;
        this.Invalidate();
      }
    }

    public override Color ForeColor
    {
      get
      {
        return base.ForeColor;
      }
      set
      {
        base.ForeColor = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// An alias for ForeColor, which is the brush colour used by OnPaint.
    /// </summary>
    public Color ForeColor1
    {
      get { return ForeColor; }
      set
      {
        ForeColor = value;
        this.Invalidate();
      }
    }

    public Color ForeColor2
    {
      get { return foreColor2; }
      set
      {
        foreColor2 = value;
        this.Invalidate();
      }
    }

    public override System.Drawing.Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
        this.Invalidate();
      }
    }

    public Point? TextPosition
    {
      get { return this.textPosition; }
      set
      {
        textPosition = value;
        this.Invalidate();
      }
    }

    public Point TextOffsetOver
    {
      get { return offsetOver; }
      set
      {
        offsetOver = value;
        this.Invalidate();
      }
    }

    public Point TextOffsetPressed
    {
      get { return offsetPressed; }
      set
      {
        offsetPressed = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// An alias for Font. OnPaint measures and draws with this font.
    /// </summary>
    public Font Font1
    {
      get { return Font; }
      set
      {
        Font = value;
        this.Invalidate();
      }
    }

    public Font Font2
    {
      get { return font2; }
      set
      {
        font2 = value;
        this.Invalidate();
      }
    }

    int text2bottomoffset = 0;

    public int Text2BottomOffset
    {
      get { return text2bottomoffset; }
      set
      {
        text2bottomoffset = value;
        this.Invalidate();
      }
    }

    public Image Image_Normal
    {
      get { return image_Normal; }
      set
      {
        image_Normal = value;
        ChangeImage();
      }
    }

    public Image Image_Focused
    {
      get { return image_Focused; }
      set
      {
        image_Focused = value;
        ChangeImage();
      }
    }

    public Image Image_Clicked
    {
      get { return image_Clicked; }
      set
      {
        image_Clicked = value;
        ChangeImage();
      }
    }

    public Image Image_Disabled
    {
      get { return image_Disabled; }
      set
      {
        image_Disabled = value;
        ChangeImage();
      }
    }

    public System.Drawing.Text.TextRenderingHint TextRenderingHint
    {
      get { return _textRenderingHint; }
      set
      {
        _textRenderingHint = value;
        this.Invalidate();
      }
    }

    public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
    {
      get { return _smoothingMode; }
      set
      {
        _smoothingMode = value;
        this.Invalidate();
      }
    }

    protected override void OnMouseEnter(EventArgs e)
    {
      base.OnMouseEnter(e);
      _Enter();
    }
    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);
      _Leave();
    }
    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      mouseClicked = true;
      _Click();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      // KeyData includes modifier keys, so Shift+Space or Ctrl+Return do not count as a click.
      if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
        _Click();
    }
    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);
      // Releasing the key runs _Leave, which returns a focused control to the hover image.
      if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
        _Leave();
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      mouseClicked = false;
      // Releasing inside counts as hovering. Releasing outside cancels the press, clearing Clicked
      // and showing the normal image.
      if (this.ClientRectangle.Contains(e.Location))
        Mode = _Mode.Over;
      else
      {
        Clicked = false;
        Mode = _Mode.Normal;
      }
    }
    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (mouseClicked)
      {
        if (this.ClientRectangle.Contains(e.Location))
        {
          // This check skips ChangeImage on every move while the pointer stays inside. Dragging
          // outside shows the normal image, and coming back shows the pressed one again.
          if (Mode != _Mode.Clicked)
            Mode = _Mode.Clicked;
        }
        else Mode = _Mode.Normal;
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
    /// <summary>
    /// Focus changes reuse the hover and leave logic, so keyboard focus shows the hover image just
    /// as the mouse does.
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      _Enter();
    }
    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      _Leave();
    }
    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      // Enabling or disabling switches between Image_Disabled and the image for the current Mode.
      ChangeImage();
    }
  }
}
