/*
 * Reads duration, size, frame rate and audio presence through the control from two handmade AVI
 * headers and a WAV. It then expects a missing path to give false or zero from each call tried,
 * rather than an exception.
 */
using System.IO;
using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class MediaTests
    {
        [Fact]
        public void NewVideoEditReadsTheFactsOfAnAviAndAWav()
        {
            string dir = Helpers.TempDir();
            // 250 frames at 25 fps give the expected 10 seconds. The auds stream header is what
            // separates this file from silent.avi, which has only vids and is expected to report
            // no audio.
            string avi = Helpers.Avi(dir, "clip.avi", 25, 250, 320, 240, "vids", "auds");
            string silentAvi = Helpers.Avi(dir, "silent.avi", 10, 30, 64, 48, "vids");
            string wav = Helpers.Wav(dir, "sound.wav", 2, 8000, 2.5);
            VideoEdit edit = Helpers.NewVideoEdit();

            Assert.True(edit.IsFileExisting(avi));
            Assert.Equal(10.0, edit.GetFileDuration(avi), 6);
            Assert.Equal(320, edit.GetFileWidth(avi));
            Assert.Equal(240, edit.GetFileHeight(avi));
            Assert.Equal(25.0, edit.GetFileFrameRate(avi), 6);
            Assert.True(edit.GetAudioStream(avi));
            Assert.False(edit.GetAudioStream(silentAvi));

            // The expected 2.5 matches the 80000-byte data chunk over a byte rate of 32000.
            Assert.Equal(2.5, edit.GetFileDuration(wav), 6);
            Assert.True(edit.GetAudioStream(wav));
            // A sound file has no picture, so its width is expected to be 0.
            Assert.Equal(0, edit.GetFileWidth(wav));

            string missing = Path.Combine(dir, "missing.avi");
            Assert.False(edit.IsFileExisting(missing));
            Assert.Equal(0.0, edit.GetFileDuration(missing));
            Assert.Equal(0, edit.GetFileWidth(missing));
            Assert.Equal(0.0, edit.GetFileFrameRate(missing));
            Assert.False(edit.GetAudioStream(missing));
        }
    }
}
