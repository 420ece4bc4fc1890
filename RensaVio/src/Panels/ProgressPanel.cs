/*
 * A panel that lays out a chart, a title, a side label, a picture and an info text, and passes
 * save and add calls to the chart. The constructor builds the controls, switches on
 * double-buffered painting, swaps in fonts from PrivateFont and places everything. Rearrange runs
 * again on every resize and whenever the panel becomes visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RensaVio.Panels
{
    public partial class ProgressPanel : UserControl
    {
        public ProgressPanel()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);    
            InitFonts();
            // Fonts come before layout here, so Rearrange places the controls using their final
            // sizes.
            Rearrange();
        }

        void Rearrange()
        {
            // With the designer sizes, the breaks label lands at y 70 + (325 - 198) / 2 = 133, and
            // the title at x 24 + (355 - 221) / 2 = 91. The picture is kept 10 from the right
            // edge: 226 wide in 626 gives x 391.
            Chart.Location = new Point(24, 70);
            lbBreaks.Location = new Point(10, Chart.Top + (Chart.Height - lbBreaks.Height) / 2);
            lbTitle.Location = new Point(Chart.Left + (Chart.Width - lbTitle.Width) / 2, 40);
            pbMan.Location = new Point(this.ClientRectangle.Width - pbMan.Width - 10, 10);
            lbInfo.Location = new Point(pbMan.Left, pbMan.Bottom + 1);
        }

        /// <summary>
        /// Must run after InitializeComponent, because the labels and chart do not exist before it.
        /// These fonts replace the ones set in the designer.
        /// </summary>
        void InitFonts()
        {
            lbBreaks.Font = RensaVio.Utils.PrivateFont.GetSpecialFont("Bebas Neue", 17f);
            lbTitle.Font = RensaVio.Utils.PrivateFont.GetSpecialFont("Bebas Neue", 20f);
            lbInfo.Font = RensaVio.Utils.PrivateFont.GetSpecialFont("Calibri", 11f);
            this.Chart.Font = RensaVio.Utils.PrivateFont.GetSpecialFont("Bebas Neue", 14f);
            this.Chart.Font_BarText = RensaVio.Utils.PrivateFont.GetSpecialFont("Bebas Neue", 20f);
        }

        private void ProgressPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) Rearrange();
        }  

        public void SaveData()
        {
            this.Chart.SaveData();
        }

        public void AddNewBreak()
        {
            this.Chart.AddNew();
        }

        private void ProgressPanel_Resize(object sender, EventArgs e)
        {
            Rearrange();
        }
    }
}
