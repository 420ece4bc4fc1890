/*
 * A borderless, always-on-top popup placed near the bottom-right of the primary screen's working
 * area, offering Skip and Stand choices, with one shared instance created when the class is first
 * used. Releasing the mouse over Skip or Stand sets DialogResult to Cancel or OK, hides the form,
 * then raises SkipPressed or StandPressed, while the close image only hides it. Layout is computed
 * in the constructor and again each time the form becomes visible.
 */
#region using

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using RensaVio.Controls;
using RensaVio.Properties;
using RensaVio.Utils;

#endregion

namespace RensaVio.Forms
{
    public partial class FormNotify : Form
    {
        #region Large Scale Fields

        public static FormNotify fnotify = new FormNotify();

        #endregion

        #region Constructors

        public FormNotify()
        {
            InitializeComponent();
            Init();
            InitFonts();

            Rearrange();
        }

        #endregion

        #region Methods

        public static DialogResult ShowDialogX()
        {
            return fnotify.ShowDialog();
        }

        private void Init()
        {
            // Leaves a 20-pixel right and 2-pixel bottom margin; with a 1920x1040 working area and
            // the 236x68 form this gives (1664, 970).
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - 20 - Width, Screen.PrimaryScreen.WorkingArea.Height - 2 - Height);

            AllowTransparency = true;
            // Pixels painted in the form's back color become see-through, so only the background
            // image and controls show.
            TransparencyKey = BackColor;
        }

        private void InitFonts()
        {
            lbTitle.Font = PrivateFont.GetSpecialFont("Calibri", 11, FontStyle.Bold);
            lbInfo.Font = PrivateFont.GetSpecialFont("Calibri", 8);
        }

        /// <summary>
        /// Positions follow the current size: with a 236x68 client and 50x20 buttons, bStand lands
        /// at (183, 24) and bSkip 3 pixels to its left at (130, 24).
        /// </summary>
        private void Rearrange()
        {
            // pbLogo
            pbLogo.Location = new Point(3, 3);

            // lbTitle
            lbTitle.Location = new Point(pbLogo.Right + 1, pbLogo.Top + ((pbLogo.Height - lbTitle.Height) / 2));

            // mpbClose
            mpbClose.Location = new Point((Width - mpbClose.Width) - 3, 3);

            // bStand
            bStand.Location = new Point(ClientRectangle.Width - bStand.Width - 3, (ClientRectangle.Height - bStand.Height) / 2);
            bSkip.Location = new Point(bStand.Left - bSkip.Width - 3, bStand.Top);

            // lbInfo
            lbInfo.Location = new Point(pbLogo.Left, bStand.Top + 3);

        }

        #endregion

        #region Event Handlers

        private void mpbClose_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button after dragging the pointer off the control does nothing.
            if (mpbClose.ClientRectangle.Contains(e.Location))
            {
                Hide();
            }
        }

        private void bSkip_MouseUp(object sender, MouseEventArgs e)
        {
            if (bSkip.ClientRectangle.Contains(e.Location))
            {
                DialogResult = DialogResult.Cancel;
                Hide();
                // Subscribers run only after DialogResult is set and the form is hidden.
                OnSkipPressed(new EventArgs());
            }
        }

        private void FormNotify_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                Rearrange();
            }
        }

        private void bStand_MouseUp(object sender, MouseEventArgs e)
        {
            if (bStand.ClientRectangle.Contains(e.Location))
            {
                DialogResult = DialogResult.OK;
                Hide();
                OnStandPressed(new EventArgs());
            }
        }

        #endregion

        #region Large Scale Event Handling Fields

        public event EventHandler<EventArgs> SkipPressed;
        private void OnSkipPressed(EventArgs e)
        {
            // Copying to a local keeps the null check and the call on the same delegate even if a
            // handler unsubscribes in between.
            var handler = SkipPressed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event EventHandler<EventArgs> StandPressed;
        private void OnStandPressed(EventArgs e)
        {
            var handler = StandPressed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
    }
}
