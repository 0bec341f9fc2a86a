// Part of the stand-in for the native VideoEdit control: the media facts it reads from RIFF headers
// (AVI and WAV) and the header-only files it writes. It decodes and encodes no media.
using System;
using System.IO;
using System.Text;

namespace VideoEditStandIn
{
    /// <summary>What the RIFF headers of an AVI or WAV file say; zeros and false for any other file.</summary>
    internal sealed class MediaFile
    {
        public bool IsAvi;
        public bool IsWave;
        public bool HasAudio;
        public int MicroSecPerFrame;
        public int Frames;
        public int Width;
        public int Height;
        public int AvgBytesPerSec;
        public int DataBytes;

        public double Duration
        {
            get
            {
                if (IsAvi) return (double)Frames * MicroSecPerFrame / 1e6;
                return IsWave && AvgBytesPerSec > 0 ? (double)DataBytes / AvgBytesPerSec : 0;
            }
        }

        public double FrameRate
        {
            get { return MicroSecPerFrame == 0 ? 0 : 1e6 / MicroSecPerFrame; }
        }

        public static MediaFile Read(string path)
        {
            MediaFile media = new MediaFile();
            if (!File.Exists(path)) return media;
            using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
            {
                Stream s = r.BaseStream;
                if (s.Length < 12 || Tag(r) != "RIFF") return media;
                r.ReadInt32();
                string form = Tag(r);
                media.IsAvi = form == "AVI ";
                media.IsWave = media.HasAudio = form == "WAVE";
                // Chunks in order; a LIST's own chunks follow its list type, so the walk enters it.
                while ((media.IsAvi || media.IsWave) && s.Length - s.Position >= 8)
                {
                    string id = Tag(r);
                    int size = r.ReadInt32();
                    long next = s.Position + size + (size & 1);
                    if (id == "LIST")
                    {
                        r.ReadInt32();
                        continue;
                    }
                    if (id == "avih")
                    {
                        media.MicroSecPerFrame = r.ReadInt32();
                        r.ReadBytes(12);
                        media.Frames = r.ReadInt32();
                        r.ReadBytes(12);
                        media.Width = r.ReadInt32();
                        media.Height = r.ReadInt32();
                    }
                    else if (id == "strh" && Tag(r) == "auds") media.HasAudio = true;
                    else if (id == "fmt ")
                    {
                        r.ReadBytes(8);
                        media.AvgBytesPerSec = r.ReadInt32();
                    }
                    else if (id == "data") media.DataBytes = size;
                    s.Position = next;
                }
            }
            return media;
        }

        /// <summary>An AVI that holds only its main header: frame rate, length in frames and frame size.</summary>
        public static void WriteAvi(string path, int microSecPerFrame, int frames, int width, int height)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                Tag(w, "RIFF", 4 + 12 + 64);
                Tag(w, "AVI ");
                Tag(w, "LIST", 4 + 64);
                Tag(w, "hdrl");
                Tag(w, "avih", 56);
                foreach (int value in new[] { microSecPerFrame, 0, 0, 0, frames, 0, 1, 0, width, height, 0, 0, 0, 0 }) w.Write(value);
            }
        }

        /// <summary>A PCM WAV of silence, seconds long, in the format given.</summary>
        public static void WriteWave(string path, short channels, int samplesPerSec, short bitsPerSample, double seconds)
        {
            short blockAlign = (short)(channels * bitsPerSample / 8);
            int dataBytes = (int)Math.Round(seconds * samplesPerSec) * blockAlign;
            int pad = dataBytes & 1;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                Tag(w, "RIFF", 4 + 24 + 8 + dataBytes + pad);
                Tag(w, "WAVE");
                Tag(w, "fmt ", 16);
                w.Write((short)1);
                w.Write(channels);
                w.Write(samplesPerSec);
                w.Write(samplesPerSec * blockAlign);
                w.Write(blockAlign);
                w.Write(bitsPerSample);
                Tag(w, "data", dataBytes);
                w.Write(new byte[dataBytes + pad]);
            }
        }

        private static string Tag(BinaryReader r)
        {
            return Encoding.ASCII.GetString(r.ReadBytes(4));
        }

        private static void Tag(BinaryWriter w, string id, int size)
        {
            Tag(w, id);
            w.Write(size);
        }

        private static void Tag(BinaryWriter w, string id)
        {
            w.Write(Encoding.ASCII.GetBytes(id));
        }
    }
}
