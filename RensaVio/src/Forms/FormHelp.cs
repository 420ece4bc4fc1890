/*
 * Shows a window with three views (terms text, an about panel and a help panel) switched by three
 * buttons. The constructor sets fonts, lays out the views, loads the terms RTF from resources and
 * opens on the terms view. Rearrange puts all three views at the same point below the button row,
 * so the Show methods' visibility flags decide which one is seen. Each Show method also hides
 * pnlMain, then reloads the scrollbar.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using RensaVio.Controls;
using RensaVio.Utils;

namespace RensaVio.Forms
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
            InitFonts();
            Rearrange();


            rtbTerms.Rtf = Properties.Resources.Terms;
            ShowTerms();
        }

        private void InitFonts()
        {
            lbSetInterval.Font = PrivateFont.GetSpecialFont("Bebas Neue", 20f);
            bTerms.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 10f));
            bAbout.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 10f));
            bHelp.SetSameFont(PrivateFont.GetSpecialFont("Bebas Neue", 10f));
        }

        private void Rearrange()
        {
            this.aboutPanel.Location = new Point(5, 55);
            // innerPanel is 574 wide in the designer, so this gives 534.
            this.aboutPanel.Width = this.innerPanel.Width - 40;

            this.helpPanel.Location = new Point(5, 55);
            // The height reads helpPanel.Top, so Location must be set first. With the 584x359
            // client area this gives 574 wide and 359-55-5 = 299 high.
            this.helpPanel.Size = new Size(this.ClientRectangle.Width - 10,
                this.ClientRectangle.Height - this.helpPanel.Top - 5);

            this.rtbTerms.Location = new Point(5, 55);
            this.rtbTerms.Size = new Size(this.ClientRectangle.Width - 10,
                this.ClientRectangle.Height - this.rtbTerms.Top - 5);
        }

        #region Event Handlers

        private void FormHelp_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Layout is redone each time the form becomes visible, so it follows the client
                // size at that moment.
                Rearrange();
            }
        }

        private void bTerms_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp also fires when the pointer is released off the button, and the bounds check
            // makes that release do nothing.
            if (bTerms.ClientRectangle.Contains(e.Location))
                ShowTerms();
        }

        private void bAbout_MouseUp(object sender, MouseEventArgs e)
        {
            if (bAbout.ClientRectangle.Contains(e.Location))
                ShowAbout();
        }

        private void bHelp_MouseUp(object sender, MouseEventArgs e)
        {
            if (bHelp.ClientRectangle.Contains(e.Location))
                ShowHelp();
        }

        #endregion


        private void ShowTerms()
        {
            pnlMain.Visible = false;
            rtbTerms.Visible = true;
            aboutPanel.Visible = false;
            helpPanel.Visible = false;

            customScrollbar1.Reload();
        }

        private void ShowAbout()
        {
            pnlMain.Visible = false;
            rtbTerms.Visible = false;
            aboutPanel.Visible = true;
            helpPanel.Visible = false;

            customScrollbar1.Reload();
        }

        private void ShowHelp()
        {
            pnlMain.Visible = false;
            rtbTerms.Visible = false;
            aboutPanel.Visible = false;
            helpPanel.Visible = true;

            customScrollbar1.Reload();
        }
    }
}
