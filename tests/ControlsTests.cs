/*
 * Checks the custom controls one behaviour at a time: CustomScrollbar driving an auto-scrolling
 * panel, single selection among VideoThumbs in NewAlarmPanel, CCheckBox painting and radio clicks,
 * IntervalCheckBox keyboard and non-radio toggling, and LimitedTransparentTextBox paste and
 * overwrite under a symbol limit. Protected handlers are invoked through reflection with Call, and
 * Inside stands for a left click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RensaVio.Controls;
using RensaVio.Utils;
using RensaVio.Videos;
using Xunit;

namespace RensaVio.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void Scrollbar_ScrollsAttachedPanel()
        {
            var panel = new Panel { AutoScroll = true, Size = new Size(100, 100) };
            var content = new Panel { Location = new Point(0, 0), Size = new Size(50, 300) };
            panel.Controls.Add(content);
            // Mono only scrolls a panel that has a window, as it has on screen.
            panel.CreateControl();
            var sb = new CustomScrollbar { Size = new Size(15, 100) };
            sb.Attach(panel);

            // With 300 pixels of content in a 100-pixel viewport, the scroll range is 300 - 100 =
            // 200.
            Assert.Equal(200, sb.Maximum);
            sb.Value = 150;
            Assert.Equal(-150, panel.AutoScrollPosition.Y);
            Assert.Equal(-150, content.Top);
            // A value past the range is clamped to 200.
            sb.Value = 500;
            Assert.Equal(200, sb.Value);
            Assert.Equal(-200, content.Top);
        }

        [Fact]
        public void VideoThumb_ClickChecksOnlyItAndGetAlarmReturnsIt()
        {
            var old = VideoLoader.Videos;
            // The panel builds its thumbs from VideoLoader.Videos while it is constructed, so the
            // swap has to cover only the constructor.
            VideoLoader.Videos = new Dictionary<string, VideoData>
            {
                { "a", new VideoData("a.avi", "A", null) },
                { "b", new VideoData("b.avi", "B", null) },
                { "c", new VideoData("c.avi", "C", null) },
            };
            var nap = new NewAlarmPanel();
            VideoLoader.Videos = old;
            var thumbs = WorkerWithControls.GetAllControls(nap, true).OfType<VideoThumb>().ToList();
            Assert.Equal(3, thumbs.Count);

            // A click is a press and release inside the thumb.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(thumbs[1], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

            // AddVT checked the first thumb; clicking the second one unchecks it through
            // UncheckOthers.
            Assert.Equal(new[] { false, true, false }, thumbs.Select(t => t.Checked));
            Assert.Equal("b", nap.GetAlarm().VideoData.Key);

            // Editing a second alarm in the same panel keeps only that alarm's days.
            nap.Add(new AlarmData(8, 0, true, DaysOfWeek.Tuesday | DaysOfWeek.Friday, null));
            nap.Add(new AlarmData(9, 0, true, DaysOfWeek.Sunday, null));
            Assert.Equal(DaysOfWeek.Sunday, nap.GetAlarm().Days);
        }

        [Fact]
        public void CheckBox_PaintsWithoutImages_RadioClickClearsSiblings()
        {
            var panel = new Panel();
            var a = new CCheckBox { Caption = "A" };
            var b = new CCheckBox { Caption = "B" };
            panel.Controls.AddRange(new Control[] { a, b });
            // Neither box has state images set, so this checks that painting does not throw.
            using (var bmp = new Bitmap(60, 40))
            using (var g = Graphics.FromImage(bmp))
                Call(a, "OnPaint", new PaintEventArgs(g, a.ClientRectangle));

            Call(a, "OnMouseUp", Inside);
            Call(b, "OnMouseUp", Inside);
            // Plain CCheckBoxes act as radio buttons: clicking b clears its sibling a.
            Assert.Equal(new[] { false, true }, new[] { a.Checked, b.Checked });
        }

        [Fact]
        public void IntervalCheckBox_KeyTogglesOnce_PlainBoxesCheckTogether()
        {
            var panel = new Panel();
            var a = new IntervalCheckBox { RadioBtn = false };
            var b = new IntervalCheckBox { RadioBtn = false };
            panel.Controls.AddRange(new Control[] { a, b });

            // The key-down and key-up pair must toggle the box once, not twice.
            Call(a, "OnKeyDown", new KeyEventArgs(Keys.Space));
            Call(a, "OnKeyUp", new KeyEventArgs(Keys.Space));
            Assert.True(a.Checked);
            Call(b, "OnMouseUp", Inside);
            // With RadioBtn false, clicking b leaves a checked.
            Assert.Equal(new[] { true, true }, new[] { a.Checked, b.Checked });
        }

        [Fact]
        public void LimitedTextBox_PasteAndOverwriteKeepTextAndCaret()
        {
            // The box is full: 4 symbols against a limit of 4.
            var box = new LimitedTransparentTextBox { UseMaxSymbols = true, MaxSymbols = 4, Text = "1234" };
            Action<int, int> paste = (start, length) =>
            {
                box.Select(start, length);
                Call(box, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            };

            // A paste that would pass the limit is refused whole.
            Clipboard.SetText("99");
            // Replacing one character with "99" would make 5 symbols, which is over the limit.
            paste(1, 1);
            Assert.Equal("1234", box.Text);
            // Replacing "23" with "99" keeps 4 symbols, giving "1994".
            paste(1, 2);
            Assert.Equal("1994", box.Text);
            // Nothing to paste leaves the text alone.
            Clipboard.Clear();
            paste(1, 1);
            Assert.Equal("1994", box.Text);

            // Typing into the full box overwrites at the caret and moves it past the new character.
            box.Select(2, 0);
            // With the caret at 2, the '5' replaces the '9' at index 2, giving "1954", and the
            // caret moves to 3.
            Call(box, "OnKeyPress", new KeyPressEventArgs('5'));
            Assert.Equal(new object[] { "1954", 3 }, new object[] { box.Text, box.SelectionStart });
        }

        /// <summary>
        /// The point (5,5) lies inside each control these tests click.
        /// </summary>
        static readonly MouseEventArgs Inside = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>
        /// Finds inherited protected methods as well, such as Control.OnMouseUp, but not private
        /// methods of a base class.
        /// </summary>
        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }
    }
}
