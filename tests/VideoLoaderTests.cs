/*
 * Loads the bundled exercise clips into the static Videos dictionary, keyed by clip name. It
 * checks that each clip has a title, an existing .avi file in an Exercises folder and a thumbnail.
 * It also checks that GetRandomVideo and GetVideo return those same clips.
 */
using System.IO;
using RensaVio.Videos;
using Xunit;

namespace RensaVio.Tests
{
    public class VideoLoaderTests
    {
        [Fact]
        public void Load_ExtractsEachClipWithItsTitleAndThumbnail()
        {
            // As Program.PreInit calls it.
            VideoLoader.Load();

            Assert.Equal(3, VideoLoader.Videos.Count);
            Assert.Equal("Circle Your Arms", VideoLoader.Videos["Arm_Circles"].Title);
            // No str_videoname_ entry: the title falls back to the clip's name.
            Assert.Equal("Shoulder Shrugs", VideoLoader.Videos["Shoulder_Shrugs"].Title);
            foreach (var kv in VideoLoader.Videos)
            {
                // Each clip's file name contains Exercises and ends in its key followed by .avi.
                Assert.Contains("Exercises", kv.Value.FileName);
                Assert.EndsWith(kv.Key + ".avi", kv.Value.FileName);
                Assert.True(File.Exists(kv.Value.FileName));
                Assert.NotNull(kv.Value.Thumbnail);
            }

            Assert.Contains(VideoLoader.GetRandomVideo(), VideoLoader.Videos.Values);
            using (MemoryStream clip = VideoLoader.GetVideo("Neck_Rolls"))
            {
                // The stream holds the whole file: its length equals the size of the file on disk.
                Assert.Equal(new FileInfo(VideoLoader.Videos["Neck_Rolls"].FileName).Length, clip.Length);
            }
        }
    }
}
