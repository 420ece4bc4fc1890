/*
 * A text box that can limit input to digits, cap its length at MaxSymbols, clamp numbers between
 * MinNumber and MaxNumber, pad single digits with a leading zero in time mode, and move focus on
 * when full. OnKeyDown and OnKeyPress filter keystrokes. OnTextChanged enforces the limits on any
 * text that arrives, including text it sets itself, which re-enters it. The bound setters send the
 * current text back through those checks whenever a bound changes.
 */
namespace RensaVio.Controls
{
    using System;
    using System.Windows.Forms;

    public class LimitedTransparentTextBox : TransparentTextBox
    {
        /// <summary>
        /// Upper bound for digital input. The MaxNumber setter swaps it with minNumber if it would
        /// fall below it, so it is never under minNumber.
        /// </summary>
        private long maxNumber = 10L;

        /// <summary>
        /// Last text that passed OnTextChanged; a non-digital text that grows past MaxSymbols is
        /// put back to this.
        /// </summary>
        private string oldText = "";

        private long minNumber;

        private bool isTimeMode;

        /// <summary>
        /// Set by OnKeyPress when a typed character overwrites one in a full box. The next
        /// time-mode check in OnTextChanged then skips zero padding once and clears the flag.
        /// </summary>
        private bool donotadd;

        public int MaxSymbols { get; set; }

        public bool IsDigital { get; set; }

        public bool UseMaxNumber { get; set; }

        public bool UseMinNumber { get; set; }

        public bool UseMaxSymbols { get; set; }

        public bool IsTimeMode
        {
            get
            {
                return isTimeMode;
            }

            set
            {
                isTimeMode = value;
                Text = Text;
                Invalidate();
            }
        }

        public bool GoNextIfMaxSymbolsReached { get; set; }

        public long MaxNumber
        {
            get
            {
                return maxNumber;
            }

            set
            {
                maxNumber = value;
                // Bounds given in the wrong order are swapped: with minNumber 5, setting 3 leaves
                // min 3 and max 5.
                if (maxNumber < minNumber)
                {
                    long oldMinNumber = minNumber;
                    minNumber = maxNumber;
                    maxNumber = oldMinNumber;
                }

                // Clearing before restoring makes the restore a real change, so OnTextChanged
                // re-checks the text against the new bounds.
                string text = Text;
                Text = "";
                Text = text;
                Invalidate();
            }
        }

        public long MinNumber
        {
            get
            {
                return minNumber;
            }

            set
            {
                minNumber = value;
                // Reuses the MaxNumber setter for the swap and re-check: min set to 20 while max
                // is 10 ends as min 10, max 20.
                MaxNumber = MaxNumber;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // All limits apply only while UseMaxSymbols is on; otherwise the text is just recorded
            // in oldText.
            if (UseMaxSymbols)
            {
                if (IsDigital)
                {
                    // Overlong digital text is replaced by MaxNumber rather than cut: with
                    // MaxSymbols 2 and the default max, "123" becomes "10".
                    if (Text.Length > MaxSymbols)
                    {
                        Text = MaxNumber.ToString();
                    }

                    if (UseMaxNumber)
                    {
                        // Text that does not parse, such as an empty box, counts as 0, so with a
                        // positive MinNumber an emptied box is raised to it.
                        long number = 0L;
                        long.TryParse(Text, out number);
                        if (number > MaxNumber)
                        {
                            // There is no return here: the nested call has already checked the
                            // clamped text, and this call goes on with it.
                            Text = MaxNumber.ToString();
                        }
                    }

                    if (UseMinNumber)
                    {
                        long number = 0L;
                        long.TryParse(Text, out number);
                        if (number < MinNumber)
                        {
                            // The inner call has run every check on the raised text.
                            Text = MinNumber.ToString();
                            return;
                        }
                    }

                    // A lone digit gets a leading zero, so "5" becomes "05".
                    if (IsTimeMode)
                    {
                        if (donotadd)
                        {
                            donotadd = false;
                        }
                        else if (Text.Length == 1)
                        {
                            // The inner call has run every check on the padded text.
                            Text = "0" + Text;
                            return;
                        }
                    }

                    if (GoNextIfMaxSymbolsReached)
                    {
                        // SendKeys sends Tab, which moves focus to the next control once the box
                        // is full.
                        if (Text.Length >= MaxSymbols)
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                }
                else if (Text.Length > MaxSymbols)
                {
                    // Non-digital text may not grow past MaxSymbols; the change is undone.
                    Text = oldText;
                }
            }

            // Saved only after every check, so oldText always holds accepted text.
            oldText = Text;
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Swallows all keys in read-only mode.
            if (ReadOnly)
            {
                e.Handled = true;
                return;
            }

            // Blocks the double-quote key outright.
            if (e.KeyData == Keys.OemQuotes || e.KeyCode == Keys.OemQuotes || e.KeyValue == 34 || e.KeyValue == 34)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            // Ctrl+V is handled by hand so that double quotes are stripped from the pasted text,
            // which then passes through OnTextChanged.
            if (e.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    e.Handled = true;
                    SuspendLayout();
                    int selectionStart = SelectionStart;
                    string back = Text.Substring(selectionStart + SelectionLength);
                    string front = Text.Substring(0, selectionStart);
                    // Example: "abcd" with start 1 and length 2, pasting x"y, gives "axyd", and
                    // the caret goes to 4 - 1 = 3, just after the paste.
                    Text = front + ((string)Clipboard.GetData("Text")).Replace("\"", "") + back;
                    SelectionStart = Text.Length - back.Length;
                    ResumeLayout();
                    return;
                }
                catch (Exception)
                {
                }
            }

            // If the paste throws, for instance because the clipboard holds no text, control falls
            // through here with Handled already true.
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly)
            {
                e.Handled = true;
                base.OnKeyPress(e);
                return;
            }

            // In digital mode only digits and control characters such as Backspace get through.
            if (IsDigital && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                base.OnKeyPress(e);
            }
            else
            {
                // A full box switches to overtype so that a printable key never lengthens the
                // text.
                if (!char.IsControl(e.KeyChar) && UseMaxSymbols && Text.Length == MaxSymbols)
                {
                    if (SelectionLength == 0)
                    {
                        // With the caret inside the text, the key replaces the character under it:
                        // "12" with the caret at 0, typing 5, gives "52" with the caret at 1.
                        if (SelectionStart < MaxSymbols)
                        {
                            donotadd = true;
                            // Setting Text moves the caret to the start, so it is put back after
                            // the typed character.
                            int caret = SelectionStart;
                            if (SelectionStart == 0)
                            {
                                Text = e.KeyChar.ToString() + Text.Substring(SelectionStart + 1);
                            }
                            else
                            {
                                Text = Text.Substring(0, SelectionStart) + e.KeyChar.ToString() +
                                    Text.Substring(SelectionStart + 1);
                            }

                            SelectionStart = caret + 1;
                            e.Handled = true;
                            base.OnKeyPress(e);
                        }
                        else
                        {
                            // With the caret at the end of a full box, the key is dropped.
                            e.Handled = true;
                            base.OnKeyPress(e);
                        }
                    }
                    else
                    {
                        // A selection is replaced by the single typed character: "1234" with 1..2
                        // selected, typing 9, gives "194".
                        int caret = SelectionStart;
                        if (SelectionStart == 0)
                        {
                            Text = e.KeyChar.ToString() + Text.Substring(SelectionStart + SelectionLength);
                        }
                        else
                        {
                            Text = Text.Substring(0, SelectionStart) + e.KeyChar.ToString() +
                                Text.Substring(SelectionStart + SelectionLength);
                        }

                        SelectionStart = caret + 1;
                        e.Handled = true;
                        base.OnKeyPress(e);
                    }
                }
                else
                {
                    base.OnKeyPress(e);
                }
            }
        }
    }
}
