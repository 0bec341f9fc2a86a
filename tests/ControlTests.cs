/*
 * Tests three behaviours of the VideoEdit control, each on a fresh instance from
 * Helpers.NewVideoEdit: overlays are accepted or refused according to their inputs, a folder of
 * RealMedia profiles is read as a sorted list of names, and the about box text is checked after a
 * license call. xUnit builds a new class instance for every test, so the dir field gives each test
 * its own temporary folder.
 */
using System;
using System.IO;
using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class ControlTests
    {
        private readonly string dir = Helpers.TempDir();

        [Fact]
        public void OverlaysNeedTextOrAnExistingImage()
        {
            string image = Path.Combine(dir, "logo.png");
            // The image only has to exist. It holds a single byte, so the test expects the control
            // to check that the file is there, not that it decodes.
            File.WriteAllBytes(image, new byte[] { 1 });
            VideoEdit edit = Helpers.NewVideoEdit();

            Assert.True(edit.OverlayAddText("Title", 10, 10, 0, 5, true));
            Assert.True(edit.OverlayAddImage(image, 0, 0, 255, 255, 255, 0, 5, false));
            // Empty text and a path that does not exist are each expected to give false rather
            // than throw.
            Assert.False(edit.OverlayAddText("", 10, 10, 0, 5, true));
            Assert.False(edit.OverlayAddImage(Path.Combine(dir, "missing.png"), 0, 0, 0, 0, 0, 0, 5, false));
        }

        [Fact]
        public void RealMediaProfilesLoadSortedFromAFolder()
        {
            // Two .rpr files are written out of order, next to a .txt file. The test expects only
            // the .rpr files to count, named without their extension and sorted, so a.rpr is index
            // 0.
            foreach (string name in new[] { "b.rpr", "a.rpr", "notes.txt" }) File.WriteAllText(Path.Combine(dir, name), "");
            VideoEdit edit = Helpers.NewVideoEdit();

            Assert.False(edit.RMLoadProfiles(Path.Combine(dir, "missing")));
            Assert.True(edit.RMLoadProfiles(dir));
            Assert.Equal(2, edit.RMProfilesCount());
            // An index past the last profile is expected to give an empty name.
            Assert.Equal(new[] { "a", "b", "" }, new[] { edit.RMProfileName(0), edit.RMProfileName(1), edit.RMProfileName(2) });
        }

        [Fact]
        public void AboutBoxSaysUnlicensedAfterAnySerial()
        {
            VideoEdit edit = Helpers.NewVideoEdit();
            // The serial is made up. The test expects the license call not to throw and the about
            // box to still say unlicensed.
            edit.InitSingleServerLicense("ANY-MADE-UP-SERIAL");
            // AboutBox is expected to write to the console. Console.Out is process-wide, so it is
            // swapped for a StringWriter and put back in finally, even if AboutBox throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                edit.AboutBox();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("unlicensed", output.ToString());
        }
    }
}
