/*
 * Checks the control's frame grabbers against a handmade AVI. Files are written at the clip's size
 * or at a requested size, and handles and StdPicture objects are returned. The last argument of
 * GetFrame picks the format: the test pairs 0 with .bmp, 2 with .png and 1 with .jpg. The test
 * then checks the refusals for an audio-only file, a time past the clip's end and format code 3.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class FrameTests
    {
        [Fact]
        public void FramesComeOutAtTheInputOrAskedSize()
        {
            string dir = Helpers.TempDir();
            // 250 frames at 25 fps make a 10 second clip of 320x240.
            string avi = Helpers.Avi(dir, "a.avi", 25, 250, 320, 240, "vids");
            string wav = Helpers.Wav(dir, "a.wav", 1, 8000, 4);
            VideoEdit edit = Helpers.NewVideoEdit();

            string bmp = Path.Combine(dir, "f.bmp"), png = Path.Combine(dir, "f.png"), jpg = Path.Combine(dir, "f.jpg");
            Assert.True(edit.GetFrame(avi, 1, bmp, 0));
            // Time 10 is the exact end of the 10 second clip and is accepted, while 10.5 further
            // down is refused.
            Assert.True(edit.GetFrameBySize(avi, 10, png, 100, 50, 2));
            Assert.True(edit.GetFrame(avi, 0, jpg, 1));
            using (Image image = Image.FromFile(bmp)) Assert.Equal(new Size(320, 240), image.Size);
            using (Image image = Image.FromFile(png)) Assert.Equal(new[] { 100, 50 }, new[] { image.Width, image.Height });
            using (Image image = Image.FromFile(jpg)) Assert.Equal(ImageFormat.Jpeg, image.RawFormat);

            Assert.NotEqual(0, edit.GetFrame2HBitmap(avi, 1));
            Assert.NotEqual(0, edit.GetFrameBySize2HBitmap(avi, 1, 10, 10));
            stdole.StdPicture picture = edit.GetFrameBySize2Picture(avi, 2, 96, 48);
            // StdPicture sizes are in HIMETRIC, hundredths of a millimetre, with 2540 to the inch.
            // At 96 pixels per inch, 96x48 pixels become 2540x1270.
            Assert.Equal(new[] { 2540, 1270 }, new[] { picture.Width, picture.Height });
            // Without a size the picture keeps the clip's 320 pixel width: 320 * 2540 / 96 = 8466
            // in integer arithmetic.
            Assert.Equal(320 * 2540 / 96, edit.GetFrame2Picture(avi, 2).Width);
            edit.ReleasePictureBox(picture);

            // The WAV has no video stream, so no frame can be taken from it.
            Assert.False(edit.GetFrame(wav, 1, Path.Combine(dir, "wav.bmp"), 0));
            Assert.False(edit.GetFrame(avi, 10.5, Path.Combine(dir, "late.bmp"), 0));
            Assert.False(edit.GetFrame(avi, 1, Path.Combine(dir, "f.tif"), 3));
            Assert.Equal(0, edit.GetFrame2HBitmap(wav, 1));
            // Past the clip's end the picture form is expected to give null, where the HBITMAP
            // forms give 0.
            Assert.Null(edit.GetFrame2Picture(avi, 11));
        }
    }
}
