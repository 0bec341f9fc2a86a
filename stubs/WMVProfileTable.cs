// Part of the stand-in for the native VideoEdit control: the WMV output profiles object that
// `new WMVProfiles()` makes, over a small table of its own.
using System;
using System.Runtime.InteropServices;
using VIDEOEDITLib;

namespace VideoEditStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class WMVProfileTable : IWMVProfiles
    {
        private static readonly string[] Names = { "Video 256 Kbps", "Video 768 Kbps", "Video 2 Mbps", "Audio 64 Kbps", "Audio 128 Kbps" };

        private static readonly string[] Descriptions =
        {
            "Video for modems and ISDN, 256 Kbps",
            "Video for broadband, 768 Kbps",
            "High quality video for local networks, 2 Mbps",
            "Audio only, stereo, 64 Kbps",
            "Audio only, stereo, 128 Kbps",
        };

        private const int FirstAudioOnly = 3;

        public short FindWMVProfile(string strProfile) { return (short)Array.IndexOf(Names, strProfile); }

        public string FindWMVProfileDesc(short index) { return InRange(index) ? Descriptions[index] : ""; }

        public string FindWMVProfileName(short index) { return InRange(index) ? Names[index] : ""; }

        public bool IsAudioOnly(short iIndex) { return InRange(iIndex) && iIndex >= FirstAudioOnly; }

        private static bool InRange(short index) { return index >= 0 && index < Names.Length; }
    }
}
