/*
 * GDI+ drawing helpers for Windows Forms painting: anti-aliased text, text outlines stretched to
 * fill a rectangle, linear color blending, and rectangles with optionally rounded corners and
 * per-side borders. The DrawRoundedRectangle overloads narrow down to the one taking
 * BordersAndColors, which fills the shape and then draws either a rounded outline built by GetPath
 * or straight lines for the sides flagged in Borders. The Corners and Borders flag enums choose
 * which corners are rounded and which sides are drawn. The text and rectangle helpers leave
 * TextRenderingHint, SmoothingMode and the passed pen's caps changed after they return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace RensaVio.Utils
{
    public class SpecialDraw
    {
        /// <summary>
        /// Sets the caller's Graphics to anti-aliased text and leaves it set, so later text drawn
        /// with the same Graphics is affected too.
        /// </summary>
        public static void DrawStrAA(PaintEventArgs e, string text, Font font, Brush brush, Point location)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(text, font, brush, location);
        }

        /// <summary>
        /// Same as the Point overload, except the text is laid out and wrapped within rect.
        /// </summary>
        public static void DrawStrAA(PaintEventArgs e, string text, Font font, Brush brush, Rectangle rect)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(text, font, brush, rect);
        }

        /// <summary>
        /// Draws the text as an outline path stretched to fill rect exactly, without keeping the
        /// aspect ratio. Because the result is scaled to rect, size only sets the path's resolution.
        /// </summary>
        public static void DrawStringInRectangle(string text, System.Drawing.Brush brush, System.Drawing.Pen pen, System.Drawing.Font font, System.Drawing.FontStyle style, float size, Rectangle rect, Graphics graphics)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            System.Drawing.StringFormat StrFormat = new System.Drawing.StringFormat();
            try
            {
                StrFormat.Alignment = System.Drawing.StringAlignment.Center;
                StrFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                // style is passed as its integer flag value, as AddString expects. The point and
                // centering only decide where the path starts, since the transform below moves the
                // path's real bounds onto rect.
                path.AddString(text, font.FontFamily, System.Convert.ToInt32(style), size, new Point(rect.X, rect.Y), StrFormat);

                System.Drawing.RectangleF pathBounds = path.GetBounds();

                System.Drawing.PointF[] destPoints = 
                    {
                     new System.Drawing.PointF(rect.X, rect.Y), 
                     new System.Drawing.PointF(rect.Width + rect.X, rect.Y), 
                     new System.Drawing.PointF(rect.X,rect.Y + rect.Height)
                    };

                // The matrix maps the path's own bounds onto rect's top-left, top-right and
                // bottom-left corners. It replaces any existing transform on graphics, and
                // ResetTransform in finally leaves identity, not the caller's previous transform.
                graphics.Transform = new System.Drawing.Drawing2D.Matrix(pathBounds, destPoints);
                // The outline is drawn before the fill, so the fill covers the inner half of the
                // pen stroke.
                if (null != pen)
                {
                    graphics.DrawPath(pen, path);
                }

                if (null != brush)
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
            finally
            {
                graphics.ResetTransform();
                path.Dispose();
                StrFormat.Dispose();
            }
        }

        /// <summary>
        /// Fills the stretched text in a single color with no outline; the temporary brush is
        /// disposed after drawing.
        /// </summary>
        public static void DrawStringInRectangle(string text, System.Drawing.Color color, System.Drawing.Font font, System.Drawing.FontStyle style, float size, Rectangle rect, Graphics graphics)
        {
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color))
                DrawStringInRectangle(text, brush, null, font, style, size, rect, graphics);
        }

        //通过百分比获取颜色之间的过渡色
        public static System.Drawing.Color Blend(System.Drawing.Color SColor, System.Drawing.Color DColor, int Percentage)
        {
            // Integer linear interpolation per channel, truncating toward zero, with alpha always
            // opaque. Example: red from 200 to 100 at 25 gives 200 + (-100 * 25) / 100 = 175. A
            // Percentage outside 0 to 100 can push a channel outside 0 to 255, and FromArgb then
            // throws.
            int r = SColor.R + (DColor.R - SColor.R) * Percentage / 100;
            int g = SColor.G + (DColor.G - SColor.G) * Percentage / 100;
            int b = SColor.B + (DColor.B - SColor.B) * Percentage / 100;

            return System.Drawing.Color.FromArgb(r, g, b);
        }
        //圆角
        public class BordersAndColors
        {
            /// <summary>
            /// Per-side colors and a shared width used by the square-corner branch of
            /// DrawRoundedRectangle; Borders selects which sides are drawn.
            /// </summary>
            public Borders Borders { get; set; }
            public Color ColorTop
            {
                get;
                set;
            }
            public Color ColorBottom
            {
                get;
                set;
            }
            public Color ColorLeft
            {
                get;
                set;
            }
            public Color ColorRight
            {
                get;
                set;
            }
            public float BorderWidth
            {
                get;
                set;
            }

            /// <summary>
            /// Reads the color and width at call time, so changes to them affect the next pen
            /// returned.
            /// </summary>
            public Pen PenTop
            {
                get
                {
                    return new Pen(ColorTop, BorderWidth);
                }
            }

            public Pen PenBottom
            {
                get
                {
                    return new Pen(ColorBottom, BorderWidth);
                }
            }

            public Pen PenLeft
            {
                get
                {
                    return new Pen(ColorLeft, BorderWidth);
                }
            }

            public Pen PenRight
            {
                get
                {
                    return new Pen(ColorRight, BorderWidth);
                }
            }

            /// <summary>
            /// Widths below 1 are raised to 1. Each Pen property read returns a new Pen, which the
            /// reader disposes.
            /// </summary>
            public BordersAndColors(Borders borders, Color color, float width)
            {
                this.Borders = borders;
                this.ColorTop = color;
                this.ColorBottom = color;
                this.ColorLeft = color;
                this.ColorRight = color;
                if (width < 1.0f)
                {
                    width = 1.0f;
                }
                this.BorderWidth = width;
            }

            /// <summary>
            /// Same as the single-color constructor, with a separate color for each side.
            /// </summary>
            public BordersAndColors(Borders borders, Color colorTop, Color colorBottom, Color colorLeft, Color colorRight, float width)
            {
                this.Borders = borders;
                this.ColorTop = colorTop;
                this.ColorBottom = colorBottom;
                this.ColorLeft = colorLeft;
                this.ColorRight = colorRight;
                if (width < 1.0f)
                {
                    width = 1.0f;
                }
                this.BorderWidth = width;
            }
        }

        /// <summary>
        /// Wraps fillColor in a brush for the call. A cornerRadius of zero or less switches to
        /// Corners.None, so square corners are drawn instead of arcs with no size. All four sides
        /// are drawn with drawPen.
        /// </summary>
        public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, int cornerRadius, System.Drawing.Pen drawPen, System.Drawing.Color fillColor, Corners corners) 
        {
            using (System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(fillColor))
            {
                if (cornerRadius > 0)
                {
                    DrawRoundedRectangle(graphics, bounds, cornerRadius, drawPen, fillBrush, corners);
                }
                else
                {
                    DrawRoundedRectangle(graphics, bounds, cornerRadius, drawPen, fillBrush, Corners.None);
                }
            }
        }

        /// <summary>
        /// Fills, then outlines bounds. With rounded corners, bounds shrinks by the pen width
        /// rounded up before both fill and outline, and an optional shadowPen traces the same shape
        /// one pixel further in. With square corners the full bounds is filled first, then shrunk,
        /// and each flagged side is drawn with its own pen. Example: pen width 1.5 gives offset 2,
        /// so bounds (0,0,100,50) becomes (2,2,96,46). In the square branch drawPen only sets that
        /// offset.
        /// </summary>
        public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, int cornerRadius, System.Drawing.Pen drawPen, System.Drawing.Pen shadowPen, System.Drawing.Brush fillBrush, Corners corners, BordersAndColors BandC)
        {
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Borders borders = BandC.Borders;
            System.Drawing.Drawing2D.GraphicsPath path = null;
            int offset = System.Convert.ToInt32(System.Math.Ceiling(drawPen.Width));
            if (corners != Corners.None)
            {
                // inflate the bounding rectangle to take the border size into account
                bounds = System.Drawing.Rectangle.Inflate(bounds, -offset, -offset);
                drawPen.StartCap = drawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                path = GetPath(bounds, corners, cornerRadius);
                graphics.FillPath(fillBrush, path);
            }
            else
            {
                graphics.FillRectangle(fillBrush, bounds);
                // inflate the bounding rectangle to take the border size into account
                bounds = System.Drawing.Rectangle.Inflate(bounds, -offset, -offset);
            }

            if (corners != Corners.None)
            {
                graphics.DrawPath(drawPen, path);
                if (shadowPen != null)
                {
                    System.Drawing.Rectangle r2 = System.Drawing.Rectangle.Inflate(bounds, -1, -1);
                    using (System.Drawing.Drawing2D.GraphicsPath path2 = GetPath(r2, corners, cornerRadius))
                        graphics.DrawPath(shadowPen, path2);
                }
                path.Dispose();
            }
            else
            {
                // top
                if ((borders & Borders.Top) == Borders.Top)
                {
                    // The top and left lines sit one pixel outside the shrunk bounds, while Right
                    // and Bottom already lie one past the last inside pixel, so all four lines
                    // frame the shrunk area.
                    using (Pen pen = BandC.PenTop)
                        graphics.DrawLine(pen, new System.Drawing.Point(bounds.Left - 1, bounds.Top - 1), new System.Drawing.Point(bounds.Right, bounds.Top - 1));
                }
                // bottom
                if ((borders & Borders.Bottom) == Borders.Bottom)
                {
                    using (Pen pen = BandC.PenBottom)
                        graphics.DrawLine(pen, new System.Drawing.Point(bounds.Left - 1, bounds.Bottom), new System.Drawing.Point(bounds.Right, bounds.Bottom));
                }
                // left
                if ((borders & Borders.Left) == Borders.Left)
                {
                    using (Pen pen = BandC.PenLeft)
                        graphics.DrawLine(pen, new System.Drawing.Point(bounds.X - 1, bounds.Top - 1), new System.Drawing.Point(bounds.X - 1, bounds.Bottom));
                }
                // right
                if ((borders & Borders.Right) == Borders.Right)
                {
                    using (Pen pen = BandC.PenRight)
                        graphics.DrawLine(pen, new System.Drawing.Point(bounds.Right, bounds.Top - 1), new System.Drawing.Point(bounds.Right, bounds.Bottom));
                }
            }
        }

        public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, int cornerRadius, System.Drawing.Pen drawPen, System.Drawing.Pen shadowPen, System.Drawing.Brush fillBrush, Corners corners, Borders borders)
        {
            // Uses drawPen's color and width for every side.
            DrawRoundedRectangle(graphics, bounds, cornerRadius, drawPen, shadowPen, fillBrush, corners, new BordersAndColors(borders, drawPen.Color, drawPen.Width));
        }

        /// <summary>
        /// Builds a closed outline clockwise from the top-left. Each rounded corner is a 90-degree
        /// arc in a square cornerRadius wide, so cornerRadius acts as the arc's diameter; each
        /// square corner is a one-pixel line that pins the path to that corner. Consecutive pieces
        /// are joined by straight edges, and CloseAllFigures adds the last edge back to the start.
        /// Example: bounds (0,0,100,50) with radius 10 puts the top-right arc in the square at
        /// (90,0), 10 by 10.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath GetPath(Rectangle bounds, Corners corners, int cornerRadius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            if ((corners & Corners.TopLeft) == Corners.TopLeft)
            {
                path.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
            }
            else
            {
                // top
                path.AddLine(new System.Drawing.Point(bounds.X, bounds.Y), new System.Drawing.Point(bounds.X + 1, bounds.Y));
            }

            if ((corners & Corners.TopRight) == Corners.TopRight)
            {
                path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
            }
            else
            {
                // top
                path.AddLine(new System.Drawing.Point(bounds.X + bounds.Width - 1, bounds.Y), new System.Drawing.Point(bounds.X + bounds.Width, bounds.Y));
            }

            if ((corners & Corners.BottomRight) == Corners.BottomRight)
            {
                path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            }
            else
            {
                // bottom
                path.AddLine(new System.Drawing.Point(bounds.X + bounds.Width, bounds.Y + bounds.Height), new System.Drawing.Point(bounds.X + bounds.Width - 1, bounds.Y + bounds.Height));
            }

            if ((corners & Corners.BottomLeft) == Corners.BottomLeft)
            {
                path.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            }
            else
            {
                // bottom
                path.AddLine(new System.Drawing.Point(bounds.X + 1, bounds.Y + bounds.Height), new System.Drawing.Point(bounds.X, bounds.Y + bounds.Height));
            }

            path.CloseAllFigures();

            return path;
        }

        /// <summary>
        /// Same drawing with no shadow pen.
        /// </summary>
        public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, int cornerRadius, System.Drawing.Pen drawPen, System.Drawing.Brush fillBrush, Corners corners, Borders borders)
        {
            DrawRoundedRectangle(graphics, bounds, cornerRadius, drawPen, null, fillBrush, corners, borders);
        }

        /// <summary>
        /// Same drawing with all four sides flagged, which only matters when the corners end up
        /// square.
        /// </summary>
        public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, int cornerRadius, System.Drawing.Pen drawPen, System.Drawing.Brush fillBrush, Corners corners)
        {
            DrawRoundedRectangle(graphics, bounds, cornerRadius, drawPen, fillBrush, corners, SpecialDraw.Borders.All);
        }

        /// <summary>
        /// One bit per corner; Top, Bottom, Left and Right each combine the two corners on that
        /// side.
        /// </summary>
        [Flags]
        public enum Corners : int
        {
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            Top = TopLeft | TopRight,
            Bottom = BottomLeft | BottomRight,
            Left = TopLeft | BottomLeft,
            Right = TopRight | BottomRight,
            All = TopLeft | TopRight | BottomLeft | BottomRight
        }

        /// <summary>
        /// One bit per side. The bit order differs from Corners (Right is 2 here, TopRight is 2
        /// there), so a value of one enum does not carry over to the other by casting.
        /// </summary>
        [Flags]
        public enum Borders : int
        {
            None = 0,
            Top = 1,
            Right = 2,
            Bottom = 4,
            Left = 8,
            All = Top | Right | Bottom | Left
        }
    }
}
