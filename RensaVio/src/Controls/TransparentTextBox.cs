using System.Windows.Forms;

namespace RensaVio.Controls
{
    /// <summary>
    /// A TextBox that accepts a transparent back colour. The caret properties are kept as set by
    /// the designer; no caret is drawn.
    /// </summary>
    public class TransparentTextBox : TextBox
    {
        public int BackAlpha { get; set; }

        public int HorCaretPos { get; set; }

        public int HorCaretWidth { get; set; }

        public bool HorizontalCaret { get; set; }

        public TransparentTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
