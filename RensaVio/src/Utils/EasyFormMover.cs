using System.Drawing;
using System.Windows.Forms;

namespace RensaVio.Utils
{
    /// <summary>
    /// Lets the user drag a borderless form with the left mouse button. With withChildren true the
    /// form's child controls start a drag too; otherwise only the form's own surface does.
    /// </summary>
    public class EasyFormMover
    {
        private readonly Form form;
        private Point grip;
        private bool dragging;

        public EasyFormMover(Form form, bool withChildren)
        {
            this.form = form;
            Hook(form);
            if (withChildren)
            {
                foreach (Control c in WorkerWithControls.GetAllControls(form, true))
                {
                    Hook(c);
                }
            }
        }

        private void Hook(Control c)
        {
            c.MouseDown += (s, e) =>
            {
                dragging = e.Button == MouseButtons.Left;
                grip = Control.MousePosition;
                grip.Offset(-form.Left, -form.Top);
            };
            c.MouseMove += (s, e) =>
            {
                if (dragging)
                {
                    Point p = Control.MousePosition;
                    form.Location = new Point(p.X - grip.X, p.Y - grip.Y);
                }
            };
            c.MouseUp += (s, e) => dragging = false;
        }
    }
}
