/*
 * Blocks left and right mouse-button messages while the parent control is visible. When a target
 * is given, only clicks made while the cursor is over the visible target are blocked; without a
 * target, all of these clicks are blocked. A true result from PreFilterMessage discards the
 * message before it is dispatched.
 */
using System;
using System.Windows.Forms;

namespace RensaVio.Utils
{
    public class IgnoreMouseClickMessageFilter : IMessageFilter
    {
        private Control _Parent { get; set; }
        private Control _Target { get; set; }
        public IgnoreMouseClickMessageFilter(Control parent, Control target)
        {
            _Parent = parent;
            _Target = target;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (_Parent == null)
            {
                return false;
            }

            if (!_Parent.Visible)
            {
                return false;
            }

            // The Win32 messages for left button down, left button up, right button down, right
            // button up and left double-click.
            if (m.Msg == 0x201 ||
                m.Msg == 0x202 ||
                m.Msg == 0x204 ||
                m.Msg == 0x205 ||
                m.Msg == 0x203)
            {
                if (_Target == null)
                {
                    return true;
                }
                if (_Target.Visible)
                {
                    // The check uses the current cursor position on screen, not the coordinates
                    // stored in the message.
                    if (_Target.RectangleToScreen(_Target.ClientRectangle).Contains(Cursor.Position))
                    {
                        return true;
                    }
                }

            }

            return false;
        }

    }
}
