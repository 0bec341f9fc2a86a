using VIDEOEDITLib;
using Xunit;

namespace Interop.VIDEOEDITLib.Tests
{
    public class WMVProfilesTests
    {
        [Fact]
        public void ProfilesAreFoundByNameAndIndex()
        {
            VideoEditStandIn.Server.Register();
            WMVProfiles profiles = new WMVProfiles();

            string name = profiles.FindWMVProfileName(0);
            Assert.NotEqual("", name);
            short index = profiles.FindWMVProfile(name);
            Assert.Equal(0, index);
            Assert.NotEqual("", profiles.FindWMVProfileDesc(index));
            Assert.False(profiles.IsAudioOnly(index));

            short audio = 0;
            while (!profiles.IsAudioOnly(audio)) Assert.NotEqual("", profiles.FindWMVProfileName(++audio));
            Assert.Equal(audio, profiles.FindWMVProfile(profiles.FindWMVProfileName(audio)));

            // An unknown name gives -1, and an index out of range gives an empty string.
            Assert.Equal(-1, profiles.FindWMVProfile("no such profile"));
            Assert.Equal("", profiles.FindWMVProfileName(100));
            Assert.Equal("", profiles.FindWMVProfileDesc(-1));
        }
    }
}
