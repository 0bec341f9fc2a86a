// Part of the stand-in for the native VideoEdit control: the picture object that GetFrame2Picture
// and GetFrameBySize2Picture return for a blank frame. There is no GDI here, so nothing is drawn.
using System;
using System.Runtime.InteropServices;

namespace VideoEditStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class BlankPicture : stdole.StdPicture
    {
        private readonly int width, height;

        public BlankPicture(int handle, int widthInPixels, int heightInPixels)
        {
            Handle = handle;
            width = widthInPixels;
            height = heightInPixels;
        }

        public int Handle { get; private set; }

        public int hPal { get; set; }

        /// <summary>PICTYPE_BITMAP.</summary>
        public short Type { get { return 1; } }

        /// <summary>HIMETRIC, at 96 pixels an inch.</summary>
        public int Width { get { return width * 2540 / 96; } }

        public int Height { get { return height * 2540 / 96; } }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            throw new NotImplementedException();
        }
    }
}
