/*
 * Plays a timeline while recording OnPlaying and Complete events in order. This shows where
 * playback starts, which positions it reports, and whether it runs to the end or stops where a
 * handler pauses it.
 */
using System.Collections.Generic;
using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class PlaybackTests
    {
        [Fact]
        public void PlayRaisesOnPlayingEachSecondAndStopsWhereAHandlerPauses()
        {
            string avi = Helpers.Avi(Helpers.TempDir(), "a.avi", 25, 250, 320, 240, "vids");
            VideoEdit edit = Helpers.NewVideoEdit();
            List<string> seen = new List<string>();
            double pauseAt = -1;
            _DVideoEditEvents_Event events = Helpers.Events(edit);
            // The handler pauses from inside the event when the position equals pauseAt. The
            // initial -1 never matches, so the first play runs to the end.
            events.OnPlaying += at => { seen.Add(at.ToString()); if (at == pauseAt) edit.Pause(); };
            events.Complete += () => seen.Add("Complete");
            // Preview on an empty timeline is expected to fail.
            Assert.False(edit.Preview());

            Assert.True(edit.AddVideo(avi, 0, 3, 0));
            // Clips of 3 and 1.5 seconds make a 4.5 second timeline.
            Assert.True(edit.AddVideo(avi, 0, 1.5, 0));
            Assert.True(edit.Preview());
            Assert.Equal(0.0, edit.GetPos());
            edit.SetPos(1.5);
            edit.Play();
            // Playing from 1.5 reports the start, then each whole second up to 4, then Complete at
            // the 4.5 end, which is not itself reported.
            Assert.Equal(new[] { "1.5", "2", "3", "4", "Complete" }, seen);

            seen.Clear();
            pauseAt = 2;
            edit.SetPos(0);
            edit.Play();
            // A pause inside the handler at 2 ends the reports there with no Complete, and the
            // position stays at 2.
            Assert.Equal(new[] { "0", "1", "2" }, seen);
            Assert.Equal(2.0, edit.GetPos());

            edit.Stop();
            Assert.Equal(0.0, edit.GetPos());
        }
    }
}
