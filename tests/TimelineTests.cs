/*
 * Builds timelines of video and audio clips on the control. It checks the total duration, saving
 * to AVI, WAV, WMA and MP3, the Processing and Complete events those saves raise, cancelling from
 * inside a handler, and the detaching of handlers. xUnit makes a new class instance for every
 * test, so the dir field gives each test its own temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class TimelineTests
    {
        private readonly string dir = Helpers.TempDir();

        [Fact]
        public void ClipsWithAndWithoutTransitionsMakeTheTotal()
        {
            string avi = Helpers.Avi(dir, "a.avi", 25, 250, 320, 240, "vids");
            string wav = Helpers.Wav(dir, "a.wav", 1, 8000, 4);
            VideoEdit edit = Helpers.NewVideoEdit();

            Assert.True(edit.AddVideo(avi, 0, 10, 0));
            Assert.True(edit.AddVideoWithTran(avi, 2, 7, 0, 1, 2));
            Assert.True(edit.AddAudio(wav, 0, 4));
            Assert.True(edit.AddAudioWithTran(wav, 0, 4, 1));
            // The video clips run 0 to 10 and 2 to 7, which is 15 seconds, and the expected total
            // is 13, that is 15 less 2. The audio, at most 8 seconds, stays under that.
            Assert.Equal(13.0, edit.GetTotalDuration(), 6);

            Assert.False(edit.AddVideo(Path.Combine(dir, "missing.avi"), 0, 10, 0));
            // A clip whose start equals its end is refused. Neither refusal changes the total.
            Assert.False(edit.AddAudio(wav, 3, 3));
            Assert.Equal(13.0, edit.GetTotalDuration(), 6);

            // InitControl empties the timeline, after which Save has nothing to write and fails.
            edit.InitControl();
            Assert.Equal(0.0, edit.GetTotalDuration());
            Assert.False(edit.Save(Path.Combine(dir, "empty.avi")));
        }

        [Fact]
        public void SavingReportsEachSecondThenCompletes()
        {
            string avi = Helpers.Avi(dir, "a.avi", 25, 250, 320, 240, "vids");
            VideoEdit edit = Helpers.NewVideoEdit();
            List<string> seen = new List<string>();
            _DVideoEditEvents_Event events = Helpers.Events(edit);
            // Processing reports seconds done over total seconds.
            events.Processing += (done, total) => seen.Add(done + "/" + total);
            events.Complete += () => seen.Add("Complete");
            Assert.True(edit.AddVideo(avi, 0, 3, 0));

            string saved = Path.Combine(dir, "out.avi");
            Assert.True(edit.Save(saved));
            // A 3 second timeline gives four Processing calls, from 0/3 to 3/3, and then one
            // Complete.
            Assert.Equal(new[] { "0/3", "1/3", "2/3", "3/3", "Complete" }, seen);
            Assert.Equal(3.0, edit.GetFileDuration(saved), 6);
            Assert.Equal(320, edit.GetFileWidth(saved));

            string wave = Path.Combine(dir, "out.wav");
            // The arguments are channels, sample rate and bits, and the header checks below read
            // them back in that order.
            Assert.True(edit.Save2Wave(wave, 2, 22050, 8));
            byte[] header = File.ReadAllBytes(wave);
            // In the canonical 44-byte WAV header, the channel count sits at byte 22, the sample
            // rate at 24 and bits per sample at 34.
            Assert.Equal(2, BitConverter.ToInt16(header, 22));
            Assert.Equal(22050, BitConverter.ToInt32(header, 24));
            Assert.Equal(8, BitConverter.ToInt16(header, 34));
            Assert.Equal(3.0, edit.GetFileDuration(wave), 6);

            Assert.True(edit.Save2WMA(Path.Combine(dir, "out.wma")));
            Assert.True(edit.Save2MP3(Path.Combine(dir, "out.mp3"), 44100, 128));
            // Only the existence of the WMA and MP3 files is checked, not their content.
            Assert.True(File.Exists(Path.Combine(dir, "out.wma")) && File.Exists(Path.Combine(dir, "out.mp3")));
        }

        [Fact]
        public void SaveNeedsVideoAndStopsWhenCancelled()
        {
            string wav = Helpers.Wav(dir, "a.wav", 1, 8000, 4);
            VideoEdit edit = Helpers.NewVideoEdit();
            int completed = 0;
            _DVideoEditEvents_Event events = Helpers.Events(edit);
            // Cancel is called from inside the Processing handler at second 1, while a save is
            // still running.
            events.Processing += (done, total) => { if (done == 1) edit.Cancel(); };
            events.Complete += () => completed++;
            Assert.True(edit.AddAudio(wav, 0, 4));

            // Save fails when the timeline holds only audio.
            Assert.False(edit.Save(Path.Combine(dir, "out.avi")));
            string wave = Path.Combine(dir, "out.wav");
            // The cancelled Save2Wave is expected to return false, leave no file behind and raise
            // no Complete.
            Assert.False(edit.Save2Wave(wave, 1, 8000, 16));
            Assert.False(File.Exists(wave));
            Assert.Equal(0, completed);
        }

        [Fact]
        public void RemovedAndDisposedHandlersAreNoLongerCalled()
        {
            // 25 frames at 25 fps make a one second clip.
            string avi = Helpers.Avi(dir, "a.avi", 25, 25, 320, 240, "vids");
            VideoEdit edit = Helpers.NewVideoEdit();
            int removed = 0, kept = 0;
            _DVideoEditEvents_CompleteEventHandler handler = () => removed++;
            _DVideoEditEvents_Event events = Helpers.Events(edit);
            events.Complete += handler;
            events.Complete += () => kept++;
            // Removing the first handler leaves only the one that counts into kept.
            events.Complete -= handler;
            Assert.True(edit.AddVideo(avi, 0, 1, 0));

            Assert.True(edit.Save2WMA(Path.Combine(dir, "out.wma")));
            ((IDisposable)events).Dispose();
            // After the event provider is disposed, this second save reaches neither handler, so
            // kept stays at 1 from the first save.
            Assert.True(edit.Save2WMA(Path.Combine(dir, "out.wma")));
            Assert.Equal(0, removed);
            Assert.Equal(1, kept);
        }
    }
}
