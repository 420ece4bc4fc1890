/*
 * A small spinner control: a textbox with up and down buttons to its right, holding either a
 * number or one entry from a list of strings. Most public properties forward straight to the inner
 * textbox, so its limits and modes live there rather than in this class. The buttons' MouseUp
 * handlers call Change with +1 or -1, which either adds to the parsed number or steps Index and
 * copies the matching ChangeValues entry into the text. Rearrange pins the buttons to the right
 * edge and centres the textbox vertically; OnResize holds the control at 60 by 36.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RensaVio
{
    public partial class CUpDown : UserControl
    {
        public int MaxSymbols
        {
            get { return tbMin.MaxSymbols; }
            set { tbMin.MaxSymbols = value; }
        }

        public bool IsDigital
        {
            get { return tbMin.IsDigital; }
            set { tbMin.IsDigital = value; }
        }

        public bool UseMaxNumber
        {
            get { return tbMin.UseMaxNumber; }
            set { tbMin.UseMaxNumber = value; }
        }

        public bool UseMinNumber
        {
            get { return tbMin.UseMinNumber; }
            set { tbMin.UseMinNumber = value; }
        }

        public bool UseMaxSymbols
        {
            get { return tbMin.UseMaxSymbols; }
            set { tbMin.UseMaxSymbols = value; }
        }

        public bool UseTimeMode
        {
            get { return tbMin.IsTimeMode; }
            set { tbMin.IsTimeMode = value; }
        }

        bool useIndex = false;

        /// <summary>
        /// When set, this reassigns Index so that turning index mode on shows the current list
        /// entry at once.
        /// </summary>
        public bool UseIndex
        {
            get
            {
                return useIndex;
            }
            set
            {
                useIndex = value;
                Index = Index;
            }
        }

        public bool GoNextIfMaxSymbolsReached
        {
            get { return tbMin.GoNextIfMaxSymbolsReached; }
            set { tbMin.GoNextIfMaxSymbolsReached = value; }
        }

        public long MaxNumber
        {
            get { return tbMin.MaxNumber; }
            set { tbMin.MaxNumber = value; }
        }

        public long MinNumber
        {
            get { return tbMin.MinNumber; }
            set { tbMin.MinNumber = value; }
        }

        public string Caption
        {
            get 
            { 
                return tbMin.Text; 
            }
            set 
            { 
                tbMin.Text = value;
                this.Invalidate();
            }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                tbMin.Font = value;
                Rearrange();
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
                tbMin.ForeColor = value;
            }
        }

        string[] changeValues = new string[] { "PM", "AM" };
        public string[] ChangeValues
        {
            get
            {
                return changeValues;
            }
            set
            {
                changeValues = value;
                // Reassigning Index applies the new list at once and wraps index if it now falls
                // outside.
                Index = Index;
            }
        }

        int index = 0;
        public int Index
        {
            get
            {
                return index;
            }
            // Stores the value first, then _setIndex wraps it and writes the text only when
            // UseIndex is on; otherwise the raw value is kept as given.
            set
            {
                index = value;
                _setIndex();
                this.Invalidate();
            }
        }

        public bool ReadOnly
        {
            get { return tbMin.ReadOnly; }
            // Invalidate repaints the control after the textbox's read-only state changes.
            set
            {
                tbMin.ReadOnly = value;
                this.Invalidate();
            }
        }

        public CUpDown() {
            InitializeComponent();
            Rearrange();
        }

        /// <summary>
        /// In a 60 by 36 client area with a 17 wide, 17 high up button, bUp lands at (42, 1) and
        /// bDown at (42, 19). The 37 by 22 textbox then sits at x 42 - 2 - 37 = 3 and y (36 - 22) /
        /// 2 - 1 = 6.
        /// </summary>
        void Rearrange()
        {
            bUp.Location = new Point(this.ClientRectangle.Width - bUp.Width - 1, 1);
            bDown.Location = new Point(bUp.Left, bUp.Bottom + 1);

            tbMin.Location = new Point(bUp.Left - 2 - tbMin.Width, (this.ClientRectangle.Height - tbMin.Height) / 2 - 1);
        }

        void Increase()
        {
            Change(+1);
        }

        void _setIndex()
        {
            // Any out-of-range index jumps to the nearest end, not modulo: 5 with two entries
            // becomes 0. With the default {"PM", "AM"}, stepping 1 up gives 2 and wraps to 0
            // ("PM"), and stepping 0 down gives -1 and wraps to 1 ("AM"). With an empty list the
            // lookup throws.
            if (UseIndex)
            {
                // Below the start wraps to the last entry, and past the end to the first.
                if (index < 0) index = ChangeValues.Length - 1;
                if (index >= ChangeValues.Length) index = 0;
                tbMin.Text = ChangeValues[index];
            }
        }

        /// <summary>
        /// In numeric mode, text that is empty or not an int makes int.Parse throw. That exception,
        /// or one from an empty list, is caught and passed to Notifier.DebugError, leaving the text
        /// as it was.
        /// </summary>
        void Change(int change)
        {
            try
            {
                if (IsDigital)
                {
                    tbMin.Text = (int.Parse(tbMin.Text) + change).ToString();
                }
                else
                {
                    // If UseIndex is off, index still moves here but the text does not change.
                    index += change;
                    _setIndex();
                }
            }
            catch (Exception e)
            {
                Notifier.DebugError(e);
            }
        }

        void Decrease()
        {
            Change(-1);
        }

        private void tbMin_TextChanged(object sender, EventArgs e)
        {
            // In index mode the text is a ChangeValues entry and is left as it is. Otherwise any
            // text over two characters or not an int becomes "1". Setting Text here raises
            // TextChanged again, but "1" passes both checks, so it stops after one pass.
            if (UseIndex)
                return;

            if (tbMin.Text.Length > 2)
            {
                tbMin.Text = "1";
            }

            int i = 0;
            if (!int.TryParse(tbMin.Text, out i))
                tbMin.Text = "1";            
        }

        private void bDown_MouseUp(object sender, MouseEventArgs e)
        {
            Decrease();
        }

        private void bUp_MouseUp(object sender, MouseEventArgs e)
        {
            Increase();
        }

        private void tbMin_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void CUpDown_VisibleChanged(object sender, EventArgs e)
        {
            // Recomputes positions when the control is shown, since sizes may have changed while
            // it was hidden.
            if (this.Visible) Rearrange();
        }

        protected override void OnResize(EventArgs e)
        {
            // Reassigning Size raises OnResize again, but the second call finds 60 by 36 and
            // stops.
            if (this.Size != new Size(60, 36))
                this.Size = new Size(60, 36);
        }
    }
}
