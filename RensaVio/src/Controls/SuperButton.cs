/*
 * A Windows Forms button that draws itself, choosing its background, border, image, icon and
 * caption from five style sets (normal, focused, over, clicked, disabled). Mouse, keyboard and
 * focus overrides move the Mode value between states through _Click, _Focus, _Enter and _Leave,
 * and each Mode change calls Invalidate. OnPaint then runs PaintX, which first calls SetColors to
 * copy the active set into the paint* fields and then draws the fill and border, the image, the
 * icon and the text, in that order. With RemainClicked, the clicked flag keeps the Clicked look
 * through mouse leave and focus loss. With DisableAnotherWhenClicked, a mouse-up clears that latch
 * on sibling SuperButtons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RensaVio.Utils;

namespace RensaVio.Controls
{
    public class SuperButton : UserControl
    {
        #region Variables

        //Principais
        Color backColor_Normal = Color.Green;
        /// <summary>
        /// Background colors for each state. SetColors picks one by Mode, and backColor_Disabled is
        /// used whenever the control is disabled, whatever Mode holds.
        /// </summary>
        Color backColor_Focused = Color.Gold;
        Color backColor_Over = Color.Gold;
        Color backColor_Clicked = Color.Red;
        Color backColor_Disabled = Color.Gainsboro;

        /// <summary>
        /// The one font used in every state. setColors copies it to paintFont, and both Init and
        /// setColors fall back to the inherited Font if it is null.
        /// </summary>
        Font font_Normal = new Font("Microsoft Sans Serif", 15, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// Only the property reads this field. Painting reads ForeColor, which the FontColor_Normal
        /// setter keeps in step.
        /// </summary>
        Color fontColor_Normal = Color.Black;

        /// <summary>
        /// Snapshot of the style chosen for the current paint. setColors overwrites all of these at
        /// the start of every PaintX, so they hold meaning only during a paint pass.
        /// </summary>
        Image paintIcon;
        Image paintImage;
        Color paintBackColor;
        Color paintFontColor;
        Font paintFont;
        string paintText;
        Color paintBorderBrush;

        /// <summary>
        /// Full background images for each state, drawn over the fill. A null image means none is
        /// drawn in that state.
        /// </summary>
        Image image_Normal;
        Image image_Focused;
        Image image_Over;
        Image image_Clicked;
        Image image_Disabled;

        /// <summary>
        /// Icons for each state. They are drawn left of the caption, but only under MiddleCenter
        /// alignment and only when the caption is non-empty.
        /// </summary>
        Image icon_Normal;
        Image icon_Focused;
        Image icon_Over;
        Image icon_Clicked;
        Image icon_Disabled;

        /// <summary>
        /// These are passed unchanged to SpecialDraw.DrawRoundedRectangle along with CornerRadius.
        /// </summary>
        Utils.SpecialDraw.Corners roundedCorners;
        Utils.SpecialDraw.Borders borders;

        //Gradiente
        Color topGrad = Color.White;
        /// <summary>
        /// Gradient end colors. PaintX passes each one, together with the state's background color
        /// and a ColorPercentArray entry, to SpecialDraw.Blend, so the state color still takes part
        /// in the fill.
        /// </summary>
        Color bottomGrad = Color.Black;

        /// <summary>
        /// SetColors sets these on every paint to mark the Over or Focused state. PaintX swaps the
        /// gradient ends only when the matching InvertGradWhen* option is also true.
        /// </summary>
        bool invertGradOver = false;
        bool invertGradFocused = false;

        //Bordas
        float borderWidth = 1;

        /// <summary>
        /// Border pen colors for each state. BorderColor_Pressed is the one used for the Clicked
        /// mode.
        /// </summary>
        Color borderColor_Disabled = Color.Gainsboro;
        Color borderColor_BorderNormal = Color.Gray;
        Color borderColor_BorderOver = Color.Red;
        Color borderColor_BorderFocused = Color.Red;
        Color borderColor_BorderPressed = Color.Gold;

        //Rounded corners
        int cornerRadius = 1;

        //Configuração de texto
        int textOffsetY = 2;
        /// <summary>
        /// Vertical nudges in pixels, used only under MiddleCenter. textOffsetY moves the whole
        /// icon-and-text row, and iconOffsetY moves the icon further relative to the text's
        /// vertical center.
        /// </summary>
        int iconOffsetY = 2;

        //Configuração do gradiente
        bool useGradient = true;
        /// <summary>
        /// By default, hovering inverts the gradient and focus does not.
        /// </summary>
        bool invertGradWhenFocused;
        bool invertGradWhenOver = true;
        
        //Configurações do smooth
        System.Drawing.Text.TextRenderingHint _textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Both are applied to the Graphics at the start of each OnPaint.
        /// </summary>
        SmoothingMode _smoothingMode = SmoothingMode.AntiAlias;

        /// <summary>
        /// Captions for each state. An empty string means no caption and no icon in that state.
        /// Painting never reads the inherited Text property.
        /// </summary>
        string text_Normal = "";
        string text_Focused = "";
        string text_Over = "";
        string text_Clicked = "";
        string text_Disabled = "";
        /// <summary>
        /// Only MiddleCenter gets icon and offset handling; every other value just centers the
        /// text. The setter does not invalidate, so a change appears at the next repaint.
        /// </summary>
        System.Drawing.ContentAlignment textAlign = System.Drawing.ContentAlignment.MiddleCenter;

        /// <summary>
        /// When true, these skip the caption-and-icon drawing or the fill-and-border drawing,
        /// respectively.
        /// </summary>
        bool doNotUseText = false;
        bool doNotUseBackColors = false;

        /// <summary>
        /// Center draws the image at its own size in the middle. Stretch and every other value
        /// scale it to the client area. The setter does not invalidate.
        /// </summary>
        ImageLayout imageLayout = ImageLayout.Center;

        //Gradiente
        Color[] colorArray = new Color[2];
        /// <summary>
        /// colorArray is a reused two-slot buffer that PaintX refills on each gradient paint. The
        /// positions go to ColorBlend alongside it, so they must have the same count, start at 0
        /// and end at 1, or GDI+ rejects the blend.
        /// </summary>
        float[] colorPositionArray = new float[] { 0.0f, 1f };
        /// <summary>
        /// Index 0 is the percentage for the top gradient color and index 1 for the bottom. Both
        /// are read by index, so the array needs at least two entries.
        /// </summary>
        int[] colorPercentArray = new int[] { 90, 10 };

        //Modo
        _Mode mode;
        /// <summary>
        /// When true, a click leaves the button in the Clicked look until something clears the
        /// clicked flag, like a toggle.
        /// </summary>
        bool remainClicked = false;
        /// <summary>
        /// Latched pressed flag. _Click sets it only under RemainClicked; OnMouseUp clears it after
        /// a release outside, and ResetAnother clears it on siblings.
        /// </summary>
        bool clicked = false;
        bool focusWhenMouseOver = false;
        /// <summary>
        /// True between OnMouseDown and OnMouseUp. OnMouseMove uses it to switch between the
        /// pressed look and the released look while the cursor is dragged in and out.
        /// </summary>
        bool mouseClicked = false;

        #endregion //variaveis

        #region Construtor
        /// <summary>
        /// UserPaint plus AllPaintingInWmPaint plus OptimizedDoubleBuffer means the whole surface
        /// is drawn in OnPaint into a back buffer, with the separate background erase skipped.
        /// </summary>
        public SuperButton()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer, true);

            Init();
        }

        /// <summary>
        /// Uses the inherited Font when no painting font is set.
        /// </summary>
        private void Init()
        {
            if (Font_Normal == null)
                font_Normal = Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows

        private System.ComponentModel.IContainer components = null;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }


        #endregion

        #region Propriedades

        #region Cores

        /// <summary>
        /// Every style setter stores the value and calls Invalidate, so the change shows at the
        /// next paint with no extra call.
        /// </summary>
        public Color BackColor_Normal
        {
            get { return backColor_Normal; }
            set { backColor_Normal = value; Invalidate(); }
        }
        public Color BackColor_Focused
        {
            get { return backColor_Focused; }
            set { backColor_Focused = value; Invalidate(); }
        }
        public Color BackColor_Over
        {
            get { return backColor_Over; }
            set { backColor_Over = value; Invalidate(); }
        }
        public Color BackColor_Clicked
        {
            get { return backColor_Clicked; }
            set { backColor_Clicked = value; Invalidate(); }
        }
        public Color BackColor_Disabled
        {
            get { return backColor_Disabled; }
            set { backColor_Disabled = value; Invalidate(); }
        }

        /// <summary>
        /// The setter also assigns Font, which keeps the inherited font and the painting font the
        /// same; SetSameFont does the same in the other order.
        /// </summary>
        public Font Font_Normal
        {
            get { return font_Normal; }
            set { font_Normal = value; this.Font = value; Invalidate(); }
        }
        /// <summary>
        /// Setting ForeColor is what actually changes the text color, because setColors reads
        /// ForeColor and not fontColor_Normal.
        /// </summary>
        public Color FontColor_Normal
        {
            get { return fontColor_Normal; }
            set
            {
                fontColor_Normal = value; this.ForeColor = value; Invalidate();
            }
        }

        #region Gradiente
        public Color GradientColor_Top
        {
            get { return topGrad; }
            set { topGrad = value; Invalidate(); }
        }
        public Color GradientColor_Bottom
        {
            get { return bottomGrad; }
            set { bottomGrad = value; Invalidate(); }
        }
        #endregion

        #region Leiaute
        public Image Image_Normal
        {
            get { return image_Normal; }
            set { image_Normal = value; Invalidate(); }
        }
        public Image Image_Focused
        {
            get { return image_Focused; }
            set { image_Focused = value; Invalidate(); }
        }
        public Image Image_Over
        {
            get { return image_Over; }
            set { image_Over = value; Invalidate(); }
        }
        public Image Image_Clicked
        {
            get { return image_Clicked; }
            set { image_Clicked = value; Invalidate(); }
        }
        public Image Image_Disabled
        {
            get { return image_Disabled; }
            set { image_Disabled = value; Invalidate(); }
        }

        public Image Icon_Normal
        {
            get { return icon_Normal; }
            set { icon_Normal = value; Invalidate(); }
        }
        public Image Icon_Focused
        {
            get { return icon_Focused; }
            set { icon_Focused = value; Invalidate(); }
        }
        public Image Icon_Over
        {
            get { return icon_Over; }
            set { icon_Over = value; Invalidate(); }
        }
        public Image Icon_Clicked
        {
            get { return icon_Clicked; }
            set { icon_Clicked = value; Invalidate(); }
        }
        public Image Icon_Disabled
        {
            get { return icon_Disabled; }
            set { icon_Disabled = value; Invalidate(); }
        }

        #endregion

        #region Borda
        public float BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        public Color BorderColor_Disabled
        {
            get { return borderColor_Disabled; }
            set { borderColor_Disabled = value; Invalidate(); }
        }
        public Color BorderColor_Normal
        {
            get { return borderColor_BorderNormal; }
            set { borderColor_BorderNormal = value; Invalidate(); }
        }
        public Color BorderColor_Over
        {
            get { return borderColor_BorderOver; }
            set { borderColor_BorderOver = value; Invalidate(); }
        }
        public Color BorderColor_Focused
        {
            get { return borderColor_BorderFocused; }
            set { borderColor_BorderFocused = value; Invalidate(); }
        }
        public Color BorderColor_Pressed
        {
            get { return borderColor_BorderPressed; }
            set { borderColor_BorderPressed = value; Invalidate(); }
        }
        #endregion

        #region Rounded corners

        public Utils.SpecialDraw.Corners RoundedCorners
        {
            get { return roundedCorners; }
            set { roundedCorners = value; Invalidate(); }
        }

        public Utils.SpecialDraw.Borders Borders
        {
            get { return borders; }
            set { borders = value; Invalidate(); }
        }

        public int CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; Invalidate(); }
        }

        #endregion

        #region Smooth
        public System.Drawing.Text.TextRenderingHint TextRenderingHint
        {
            get { return _textRenderingHint; }
            set { _textRenderingHint = value; Invalidate(); }
        }
        public SmoothingMode SmoothingMode
        {
            get { return _smoothingMode; }
            set { _smoothingMode = value; Invalidate(); }
        }
        #endregion

        #region Texto

        public int TextOffsetY
        {
            get { return textOffsetY; }
            set { textOffsetY = value; Invalidate(); }
        }

        public int IconOffsetY
        {
            get { return iconOffsetY; }
            set { iconOffsetY = value; Invalidate(); }
        }

        public bool DoNotUseBackColors
        {
            get { return doNotUseBackColors; }
            set { doNotUseBackColors = value; Invalidate(); }
        }

        public bool DoNotUseText
        {
            get { return doNotUseText; }
            set { doNotUseText = value; Invalidate(); }
        }

        public string Text_Normal
        {
            get { return text_Normal; }
            set { text_Normal = value; Invalidate(); }
        }
        public string Text_Focused
        {
            get { return text_Focused; }
            set { text_Focused = value; Invalidate(); }
        }
        public string Text_Over
        {
            get { return text_Over; }
            set { text_Over = value; Invalidate(); }
        }
        public string Text_Clicked
        {
            get { return text_Clicked; }
            set { text_Clicked = value; Invalidate(); }
        }
        public string Text_Disabled
        {
            get { return text_Disabled; }
            set { text_Disabled = value; Invalidate(); }
        }
        public System.Drawing.ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; }
        }

        public ImageLayout ImageLayout
        {
            get { return imageLayout; }
            set { imageLayout = value; }
        }

        public bool InvertGradWhenOver
        {
            get { return invertGradWhenOver; }
            set { invertGradWhenOver = value; Invalidate(); }
        }
        public bool InvertGradWhenFocused
        {
            get { return invertGradWhenFocused; }
            set { invertGradWhenFocused = value; Invalidate(); }
        }
        public bool UseGradient
        {
            get { return useGradient; }
            set { useGradient = value; Invalidate(); }
        }
        /// <summary>
        /// The setter neither invalidates nor checks length; the array must still have one entry
        /// per colorArray slot (two).
        /// </summary>
        public float[] ColorPositionArray
        {
            get { return colorPositionArray; }
            set { colorPositionArray = value; }
        }
        public int[] ColorPercentArray
        {
            get { return colorPercentArray; }
            set { colorPercentArray = value; }
        }
        #endregion

        #region Controles de modo
        /// <summary>
        /// The display state. Disabled is not a mode: SetColors picks the disabled set from
        /// Enabled, so Mode keeps its last value while the control is disabled.
        /// </summary>
        public enum _Mode
        {
            Normal,
            Focused,
            Over,
            Clicked
        }

        public bool RemainClicked
        {
            get { return remainClicked; }
            set { remainClicked = value; Invalidate(); }
        }

        /// <summary>
        /// Setting true forces Mode to Clicked. Setting false leaves Mode as it is, so callers set
        /// Mode themselves afterwards, as OnMouseUp and ResetAnother do.
        /// </summary>
        public bool Clicked
        {
            get { return clicked; }
            set
            {
                clicked = value;


                if (value == true)
                    mode = _Mode.Clicked;

                Invalidate();
            }
        }

        /// <summary>
        /// When true, _Enter and _Focus call Focus(), so hovering also takes keyboard focus.
        /// </summary>
        public bool FocusWhenMouseOver
        {
            get { return focusWhenMouseOver; }
            set { focusWhenMouseOver = value; Invalidate(); }
        }

        /// <summary>
        /// _Click brings the button to the front of its parent's z-order, and _Leave sends it to
        /// the back unless the clicked latch is holding.
        /// </summary>
        public bool BringToFrontWhenClicked { get; set; }
        /// <summary>
        /// Read by OnMouseUp: after a release inside a RemainClicked button, ResetAnother clears
        /// the latch on sibling buttons.
        /// </summary>
        public bool DisableAnotherWhenClicked { get; set; }

        public _Mode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                Invalidate();
            }
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Both invert flags are reset first so a previous state's inversion does not carry over.
        /// For example, when enabled with Mode Over, the Over set is copied and invertGradOver
        /// becomes true; when disabled, the disabled set is used whatever Mode holds.
        /// </summary>
        private void SetColors()
        {
            invertGradOver = false;
            invertGradFocused = false;
            if (Enabled)
            {
                switch (Mode)
                {
                    case _Mode.Normal:
                        setColors(BackColor_Normal, Image_Normal, Icon_Normal, BorderColor_Normal, Text_Normal);			break;
                    case _Mode.Clicked:
                        setColors(BackColor_Clicked, Image_Clicked, Icon_Clicked, BorderColor_Pressed, Text_Clicked);		break;
                    case _Mode.Focused:
                        setColors(BackColor_Focused, Image_Focused, Icon_Focused, BorderColor_Focused, Text_Focused);
                        invertGradFocused = true;																			break;
                    case _Mode.Over:
                        setColors(backColor_Over, Image_Over, Icon_Over, BorderColor_Over, Text_Over);
                        invertGradOver = true;																				break;
                }
            }
            else
                setColors(BackColor_Disabled, Image_Disabled, Icon_Disabled, BorderColor_Disabled, Text_Disabled);
        }

        /// <summary>
        /// On re-enable, the Over look is shown if the control has mouse capture, has focus, or has
        /// the cursor over its client area (checked in screen coordinates), so the hover look
        /// appears without waiting for MouseEnter. Disabling leaves Mode untouched.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled)
                if (Capture || Focused || RectangleToScreen(ClientRectangle).Contains(MousePosition))
                    mode = _Mode.Over;
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// Copies one style set into the paint* fields. The text color always comes from ForeColor,
        /// not from the chosen state.
        /// </summary>
        private void setColors(Color backColor, Image img, Image icon, Color borderColor, string text)
        {
            paintBackColor = backColor;
            paintBorderBrush = borderColor;
            paintImage = img;
            paintIcon = icon;
            if (font_Normal == null)
                font_Normal = Font;
            paintFont = font_Normal;
            paintFontColor = ForeColor;
            paintText = text;
        }

        #region SetColors

        #region Paint

        /// <summary>
        /// Sets both the inherited font and the painting font in one call.
        /// </summary>
        public void SetSameFont(Font font)
        {
            this.Font = font;
            Font_Normal = font;
        }

        /// <summary>
        /// The text and smoothing hints are set on this paint's Graphics before PaintX draws
        /// anything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();

            e.Graphics.TextRenderingHint = _textRenderingHint;
            e.Graphics.SmoothingMode = _smoothingMode;

            PaintX(e);

            ResumeLayout();
        }

        /// <summary>
        /// The draw order matters: the fill and border come first, then the image, then the icon
        /// and text. Each later step paints over the earlier ones.
        /// </summary>
        private void PaintX(PaintEventArgs e)
        {
            SetColors();

            using (SolidBrush clearBrush = new SolidBrush(Color.Transparent))
                e.Graphics.FillRectangle(clearBrush, Bounds);

            if (!doNotUseBackColors)
            {
                #region Cria pincel e pena
                if (useGradient)
                {
                    Rectangle rect = ClientRectangle;

                    // The gradient is inverted for Over when InvertGradWhenOver is true, or for
                    // Focused when InvertGradWhenFocused is true. With the defaults, hovering puts
                    // the bottom-tinted color at the top edge, while focus keeps the normal order.
                    if ((invertGradWhenOver && invertGradOver) || (invertGradWhenFocused && invertGradFocused))
                    {
                        colorArray[1] = SpecialDraw.Blend(paintBackColor, topGrad, ColorPercentArray[0]);
                        colorArray[0] = SpecialDraw.Blend(paintBackColor, bottomGrad, ColorPercentArray[1]);
                    }
                    else
                    {
                        colorArray[0] = SpecialDraw.Blend(paintBackColor, topGrad, ColorPercentArray[0]);
                        colorArray[1] = SpecialDraw.Blend(paintBackColor, bottomGrad, ColorPercentArray[1]);
                    }
                    // Setting InterpolationColors replaces the two colors given to the brush
                    // constructor, so only colorArray and ColorPositionArray shape the fill.
                    ColorBlend blend = new ColorBlend();
                    blend.Colors = colorArray;
                    blend.Positions = ColorPositionArray;
                    // The vertical mode over the client rectangle maps blend position 0 to the top
                    // edge and position 1 to the bottom edge.
                    LinearGradientBrush back = new LinearGradientBrush(rect, paintBackColor, SpecialDraw.Blend(paintBackColor, paintBackColor, 10), LinearGradientMode.Vertical);
                    back.InterpolationColors = blend;
                    
                    // The border pen and the fill brush are drawn together, limited to the chosen
                    // corners and borders.
                    using (Pen borderPen = new Pen(paintBorderBrush, BorderWidth))
                        SpecialDraw.DrawRoundedRectangle(e.Graphics, ClientRectangle, CornerRadius, borderPen, back, RoundedCorners, Borders);
                    
                    back.Dispose();
                }
                else
                    using (Pen borderPen = new Pen(paintBorderBrush, BorderWidth))
                    using (SolidBrush backBrush = new SolidBrush(paintBackColor))
                        SpecialDraw.DrawRoundedRectangle(e.Graphics, ClientRectangle, CornerRadius, borderPen, backBrush, RoundedCorners, Borders);
                #endregion

            }

            // Example with Center layout: a 100x40 client area and a 60x20 image place the image
            // at (20,10). An image larger than the client area gets negative offsets and is
            // cropped evenly on both sides.
            if (paintImage != null)
            {
                Image img = paintImage;
                switch (ImageLayout)
                {
                    case ImageLayout.Stretch:
                        e.Graphics.DrawImage(paintImage, ClientRectangle);			break;
                    case ImageLayout.Center:
                        e.Graphics.DrawImage(img, new Point((ClientRectangle.Width - img.Width) / 2, (ClientRectangle.Height - img.Height) / 2)); break;
                    default:
                        e.Graphics.DrawImage(paintImage, ClientRectangle);			break;
                }
            }

            // Returning here hides the icon as well as the caption.
            if (doNotUseText)
                return;

            #region Desenha texto

            if (!String.IsNullOrEmpty(paintText))
            {
                Point point_text = new Point(0, 0),
                    point_icon = new Point(0, 0);

                // Sizes are truncated to whole pixels before any centering math.
                SizeF stringSize = e.Graphics.MeasureString(paintText, paintFont);

                Size text_size = new Size((int)stringSize.Width, (int)e.Graphics.MeasureString(paintText, paintFont).Height),
                    icon_size = new Size(0, 0);
                // With no icon, the icon size stays 0x0, so the centering accounts for the text
                // alone.
                if (paintIcon != null)
                    icon_size = new Size(paintIcon.Width, paintIcon.Height);

                switch (TextAlign)
                {
                    case ContentAlignment.MiddleCenter:
                        // Example: Width 120, Height 40, text 50x18, icon 16x16, textOffsetY 2 and
                        // iconOffsetY 2. The icon goes at ((120-50-16)/2, (40-18)/2+2) = (27,13),
                        // the text at (43,13), and the icon is drawn at Y 13+(18-16)/2+2 = 16.
                        point_icon = new Point((Width - text_size.Width - icon_size.Width) / 2, (Height - text_size.Height) / 2 + textOffsetY);
                        point_text = new Point(point_icon.X + icon_size.Width, point_icon.Y);
                        if (paintIcon != null)
                            e.Graphics.DrawImage(paintIcon, new Point(point_icon.X, point_text.Y + (text_size.Height - paintIcon.Height) / 2 + iconOffsetY));
                        break;
                    default:
                        // Every other alignment centers the text alone, with no icon and no
                        // textOffsetY.
                        point_text = new Point((Width - text_size.Width) / 2, (Height - text_size.Height) / 2);
                        break;
                }

                using (SolidBrush textBrush = new SolidBrush(paintFontColor))
                    e.Graphics.DrawString(paintText, paintFont, textBrush, point_text);
            }
            #endregion
        }
        #endregion

        #endregion

        #region Mouse e Foco

        /// <summary>
        /// Mode becomes Clicked on every press. The Clicked flag latches only under RemainClicked.
        /// </summary>
        private void _Click()
        {
            Mode = _Mode.Clicked;
            if (RemainClicked)
                Clicked = true;
            if (BringToFrontWhenClicked)
                BringToFront();
        }
        /// <summary>
        /// Mode becomes Focused only when Clicked is false; a clicked button keeps its current
        /// mode.
        /// </summary>
        private void _Focus()
        {
            if (RemainClicked && Clicked);
            else if (!Clicked)
                Mode = _Mode.Focused;
            if (FocusWhenMouseOver)
                Focus();
        }
        /// <summary>
        /// Shared by mouse enter and OnEnter. It shows Over unless the button is clicked.
        /// </summary>
        private void _Enter()
        {
            if (RemainClicked && Clicked);
            else if (!Clicked)
                Mode = _Mode.Over;
            if (FocusWhenMouseOver)
                Focus();
        }
        /// <summary>
        /// Shared by mouse leave, OnLeave, focus loss and key release. A latched button stays
        /// Clicked. Otherwise Mode drops to Focused or Normal, and the z-order is restored.
        /// </summary>
        private void _Leave()
        {
            if (RemainClicked && Clicked)
            {
                if (Focused)
                    Mode = _Mode.Clicked;
                else
                    Mode = _Mode.Clicked;
            }
            else
            {
                if (Focused)
                    Mode = _Mode.Focused;
                else
                    Mode = _Mode.Normal;
                if (BringToFrontWhenClicked)
                    SendToBack();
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

        /// <summary>
        /// Any mouse button starts the press.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mouseClicked = true;
            _Click();
        }
                
        /// <summary>
        /// KeyData includes modifier keys, so only plain Space or Return press the button;
        /// Shift+Space does not.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
                _Click();
        }

        /// <summary>
        /// The synthesized left mouse-up at (0,0) lies inside any client area with nonzero size, so
        /// OnMouseUp takes its inside branch and raises MouseUp for subscribers.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                _Leave();
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
        }

        /// <summary>
        /// A release inside either keeps the latch (and may clear siblings) or shows Over. A
        /// release outside drops the latch and shows Over if the button is focused, or Normal if
        /// not. The base call comes last, so MouseUp handlers see the updated Mode.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseClicked = false;
            if (ClientRectangle.Contains(e.Location))
            {
                if (RemainClicked)
                {
                    if (DisableAnotherWhenClicked)
                        ResetAnother();
                }
                else
                    Mode = _Mode.Over;
            }
            else
            {
                Clicked = false;
                if (Focused)
                    Mode = _Mode.Over;
                else
                    Mode = _Mode.Normal;
            }


            base.OnMouseUp(e);
        }

        /// <summary>
        /// While a button is held, leaving the area shows the released look and returning shows
        /// Clicked. The Mode check avoids an Invalidate on every move inside.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mouseClicked)
            {
                if (ClientRectangle.Contains(e.Location))
                {
                    if (Mode != _Mode.Clicked)
                        Mode = _Mode.Clicked;
                }
                else
                {
                    if (Focused)
                        Mode = _Mode.Over;
                    else
                        Mode = _Mode.Normal;
                }
            }
        }

        /// <summary>
        /// Gaining the active state through the keyboard looks the same as hovering.
        /// </summary>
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
            _Focus();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            _Leave();
        }

        /// <summary>
        /// Only direct siblings in Parent.Controls are touched, and only those with RemainClicked.
        /// Disabled siblings lose the latch but keep their Mode, which shows once they are
        /// re-enabled.
        /// </summary>
        private void ResetAnother()
        {
            if (!RemainClicked) return;
            if (Parent == null)
                return;
            foreach (Control c in Parent.Controls)
            {
                if (!c.Equals(this))
                {
                    SuperButton sb = c as SuperButton;
                    if (sb != null)
                    {
                        if (sb.RemainClicked)
                        {
                            // The latch is cleared first because the Clicked setter changes Mode
                            // only when it is set to true; Normal is then set explicitly.
                            sb.Clicked = false;
                            if (sb.Enabled)
                                sb.Mode = _Mode.Normal;
                            if (sb.BringToFrontWhenClicked)
                                sb.SendToBack();
                            sb.Invalidate();
                        }
                    }
                }
            }
        }

        #endregion
    }
}
