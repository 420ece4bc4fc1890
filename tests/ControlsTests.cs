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

            Assert.Equal(200, sb.Maximum);
            sb.Value = 150;
            Assert.Equal(-150, panel.AutoScrollPosition.Y);
            Assert.Equal(-150, content.Top);
            sb.Value = 500;
            Assert.Equal(200, sb.Value);
            Assert.Equal(-200, content.Top);
        }

        [Fact]
        public void VideoThumb_ClickChecksOnlyItAndGetAlarmReturnsIt()
        {
            var old = VideoLoader.Videos;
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

            Assert.Equal(new[] { false, true, false }, thumbs.Select(t => t.Checked));
            Assert.Equal("b", nap.GetAlarm().VideoData.Key);
        }
    }
}
