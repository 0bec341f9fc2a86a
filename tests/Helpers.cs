using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using VIDEOEDITLib;

namespace Interop.VIDEOEDITLib.Tests
{
    /// <summary>The control made as a caller makes it, and media files written by hand.</summary>
    internal static class Helpers
    {
        public static VideoEdit NewVideoEdit()
        {
            VideoEditStandIn.Server.Register();
            return new VideoEdit();
        }

        /// <summary>
        /// The events of a COM object, subscribed as the .NET Framework runtime does it: through the
        /// event provider that _DVideoEditEvents_Event names (Mono aborts on `edit.Complete += h`).
        /// </summary>
        public static _DVideoEditEvents_Event Events(object edit)
        {
            // The attribute names the event provider type made for the interop event interface.
            // That type is created by reflection with the COM object as its only argument, and the
            // binding flags allow a non-public constructor.
            ComEventInterfaceAttribute attribute = typeof(_DVideoEditEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (_DVideoEditEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { edit }, null);
        }

        public static string TempDir()
        {
            // A new GUID in N form, 32 hex digits and no dashes, gives each call a folder of its
            // own. Nothing here deletes it.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>An AVI's headers: the main header and one 'strh' for each stream type given.</summary>
        public static string Avi(string dir, string name, int framesPerSecond, int frames, int width, int height, params string[] streams)
        {
            // The 14 ints fill the 56-byte avih body. Microseconds per frame come first (1000000 /
            // 25 = 40000, truncated by integer division for other rates). Total frames are fifth,
            // the stream count seventh, and width and height ninth and tenth; the rest stay zero.
            byte[] avih = Ints(1000000 / framesPerSecond, 0, 0, 0, frames, 0, streams.Length, 0, width, height, 0, 0, 0, 0);
            byte[] hdrl = Concat(Ascii("hdrl"), Chunk("avih", avih));
            // Each stream gets a LIST 'strl' holding a 56-byte 'strh': the four-letter type, such
            // as vids or auds, followed by 52 zero bytes.
            foreach (string type in streams) hdrl = Concat(hdrl, Chunk("LIST", Concat(Ascii("strl"), Chunk("strh", Concat(Ascii(type), new byte[52])))));
            // The nesting is RIFF 'AVI ' around LIST 'hdrl'. No 'movi' list is written, so the
            // file has headers only.
            return Write(dir, name, Chunk("RIFF", Concat(Ascii("AVI "), Chunk("LIST", hdrl))));
        }

        /// <summary>A 16-bit PCM WAV of the given length.</summary>
        public static string Wav(string dir, string name, short channels, int samplesPerSec, double seconds)
        {
            MemoryStream fmt = new MemoryStream();
            // Disposing the writer closes fmt, but MemoryStream.ToArray still works after Close,
            // so the bytes are read after the using.
            using (BinaryWriter w = new BinaryWriter(fmt))
            {
                // Format tag 1 is PCM.
                w.Write((short)1);
                w.Write(channels);
                w.Write(samplesPerSec);
                // Byte rate and block align follow from 2 bytes per sample per channel. Stereo at
                // 8000 Hz gives 32000 bytes a second and a block of 4.
                w.Write(samplesPerSec * channels * 2);
                w.Write((short)(channels * 2));
                w.Write((short)16);
            }
            // The sample count is truncated before the multiplication: 2.5 s at 8000 Hz is 20000
            // samples, and in stereo that makes 80000 bytes.
            byte[] data = new byte[(int)(seconds * samplesPerSec) * channels * 2];
            return Write(dir, name, Chunk("RIFF", Concat(Ascii("WAVE"), Chunk("fmt ", fmt.ToArray()), Chunk("data", data))));
        }

        private static string Write(string dir, string name, byte[] bytes)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        private static byte[] Chunk(string id, byte[] body)
        {
            // A chunk is its four-character id, then the body length as a 4-byte int, then the
            // body. BitConverter uses the machine's byte order, which matches RIFF's little-endian
            // only on little-endian hardware.
            return Concat(Ascii(id), BitConverter.GetBytes(body.Length), body);
        }

        private static byte[] Ints(params int[] values)
        {
            byte[] bytes = new byte[values.Length * 4];
            // BlockCopy copies raw memory, so each int becomes four bytes in machine byte order.
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            MemoryStream all = new MemoryStream();
            foreach (byte[] part in parts) all.Write(part, 0, part.Length);
            return all.ToArray();
        }
    }
}
